/*
 * Lookup of feedback kinds. The constructor starts the Feedback collection empty, so feedback can
 * be added at once.
 */
using System.Collections.Generic;

namespace A1_Changelog_Model
{
    public class FeedbackTyp
    {
        public FeedbackTyp()
        {
            Feedback = new HashSet<Feedback>();
        }

        public int IdFeedbackTyp { get; set; }
        public string Name { get; set; }

        public virtual ICollection<Feedback> Feedback { get; set; }
    }
}
