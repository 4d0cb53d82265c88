/*
 * Record with an id, a label and its linked change log entries, which start as an empty set.
 */
using System.Collections.Generic;

namespace A1_Changelog_Model
{
    public class Os
    {
        public Os()
        {
            ChangeLog = new HashSet<ChangeLog>();
        }

        public int IdOs { get; set; }
        public string Bezeichnung { get; set; }

        public virtual ICollection<ChangeLog> ChangeLog { get; set; }
    }
}
