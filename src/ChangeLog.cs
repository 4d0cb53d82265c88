/*
 * Holds one changelog entry: its text, the software, type, operating system and platform it
 * concerns, and a three-part version that defaults to the date the entry is created. EF stores the
 * mapped properties, while the four NotMapped name fields live only in memory.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace A1_Changelog_Model
{
    public class ChangeLog
    {
        public int Id { get; set; }

        [Required(ErrorMessage = "Bitte gib die Bezeichnung an.")]
        public string Bezeichnung { get; set; }
        public string Beschreibung { get; set; }

        /// <summary>
        /// The type is nullable, so an unset choice stays null and fails the Required check instead
        /// of passing as 0. EF Core also reads [Required] and creates the column NOT NULL.
        /// </summary>
        [Required(ErrorMessage = "Bitte gib die Software an.")]
         public int? IdSoftware { get; set; }

        [Required(ErrorMessage = "Bitte gib den Typ an.")]
        public int? IdTyp { get; set; }

        public int? IdOs { get; set; }
        public int? Plattform { get; set; }

        /// <summary>
        /// Set in local time when the object is constructed. When a row is loaded, EF overwrites it
        /// with the stored value.
        /// </summary>
        public DateTime Datum { get; set; } = DateTime.Now;

        [Required(ErrorMessage = "Bitte gib die Major-Version an.")]
        public int Major { get; set; } = DateTime.Today.Year;

        [Required(ErrorMessage = "Bitte gib die Minor-Version an.")]
        public int Minor { get; set; } = DateTime.Today.Month;

        [Required(ErrorMessage = "Bitte gib die Revision an.")]
        public int Revision { get; set; } = DateTime.Today.Day;

        public bool Released { get; set; } = false;

        public bool IsPublic { get; set; } = false;

        public virtual Software IdSoftwareNavigation { get; set; }
        public virtual Typ IdTypNavigation { get; set; }
        public virtual Os IdOsNavigation { get; set; }
        public virtual Plattform PlattformNavigation { get; set; }

        /// <summary>
        /// Has no setter, so it is not stored. Minor and Revision are padded to two digits: Major
        /// 1, Minor 1, Revision 1 gives 1.01.01.
        /// </summary>
        public string Version => $"{Major}.{Minor:D2}.{Revision:D2}";

        [NotMapped]
        public string PlattformBezeichnung { get; set; }
        [NotMapped]
        public string SoftwareBezeichnung { get; set; }
        [NotMapped]
        public string TypBezeichnung { get; set; }
        [NotMapped]
        public string OsBezeichnung { get; set; }
    }
}
