/*
 * Record with an id, a label and collections of the change logs, current releases and feedback
 * linked to it.
 */
using System.Collections.Generic;

namespace A1_Changelog_Model
{
    public class Software
    {
        public Software()
        {
            // These two collections start as empty hash sets, so entries can be added without a
            // null check.
            ChangeLog = new HashSet<ChangeLog>();
            CurrentReleases = new HashSet<CurrentRelease>();
        }

        public int Id { get; set; }
        public string Bezeichnung { get; set; }


        public virtual ICollection<ChangeLog> ChangeLog { get; set; }
        public virtual ICollection<CurrentRelease> CurrentReleases { get; set; }
        public virtual ICollection<Feedback> Feedback { get; set; }
    }
}
