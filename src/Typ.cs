/*
 * Lookup of change types. The constructor starts the ChangeLog collection empty, so entries can be
 * added without a null check.
 */
using System.Collections.Generic;

namespace A1_Changelog_Model
{
    public class Typ
    {
        public Typ()
        {
            ChangeLog = new HashSet<ChangeLog>();
        }

        public int IdTyp { get; set; }
        public string Bezeichnung { get; set; }

        public virtual ICollection<ChangeLog> ChangeLog { get; set; }
    }
}
