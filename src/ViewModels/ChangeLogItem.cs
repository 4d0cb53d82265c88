/*
 * Flat view of one change log entry: its date, version parts and texts, plus the id and label of
 * its software, platform and type.
 */
using System;

namespace A1_Changelog_Model.ViewModels
{
    public class ChangeLogItem
    {
        public int Id { get; set; }
        public DateTime Datum { get; set; }

        /// <summary>
        /// Both version forms are rebuilt from the three parts on each read. For example, 2, 0, 5
        /// gives "2.0.5", and negative parts make the Version constructor throw.
        /// </summary>
        public string Version => $"{Major}.{Minor}.{Revision}";
        public Version Versionsnummer => new Version(Major, Minor, Revision);
        public int Major { get; set; }
        public int Minor { get; set; }
        public int Revision { get; set; }
        
        public string Bezeichnung { get; set; }
        public string Beschreibung { get; set; }

        public int IdSoftware { get; set; }
        public string SoftwareBezeichnung { get; set; }

        public string PlattformBezeichnung { get; set; }
        /// <summary>
        /// An entry may have no platform, so this id is nullable.
        /// </summary>
        public int? IdPlattform { get; set; }

        public string TypBezeichnung { get; set; }
        public int IdTyp { get; set; }
    }
}
