/*
 * Lookup of platforms, holding collections of the changelog entries, releases and feedback linked
 * to each one.
 */
using System.Collections.Generic;

namespace A1_Changelog_Model
{
    public class Plattform
    {
        public Plattform()
        {
            ChangeLog = new HashSet<ChangeLog>();
            CurrentReleases = new HashSet<CurrentRelease>();
        }

        public int IdPlattform { get; set; }
        public string Bezeichnung { get; set; }

        public virtual ICollection<ChangeLog> ChangeLog { get; set; }
        public virtual ICollection<CurrentRelease> CurrentReleases { get; set; }
        /// <summary>
        /// Not set in the constructor, so it is null on a new object until EF loads or attaches
        /// related Feedback.
        /// </summary>
        public virtual ICollection<Feedback> Feedback { get; set; }
    }
}
