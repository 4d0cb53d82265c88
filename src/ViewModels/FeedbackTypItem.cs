/*
 * Pairs a feedback type id with its title.
 */
namespace A1_Changelog_Model.ViewModels
{
    public class FeedbackTypItem
    {
        public int Id { get; set; }
        public string Title { get; set; }
    }
}
