/*
 * Pairs a software id with its name.
 */
namespace A1_Changelog_Model.ViewModels
{
    public class SoftwareItem
    {
        public int IdSoftware { get; set; }
        public string Name { get; set; }
    }
}
