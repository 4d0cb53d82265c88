/*
 * Flat view of one feedback entry: its version parts, a required comment, and an optional user,
 * rating and platform, plus the ids and labels of its software and feedback type.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace A1_Changelog_Model.ViewModels
{
    public class FeedbackItem
    {
        public FeedbackItem()
        {
        }
        public int Id { get; set; }
        public DateTime Datum { get; set; }

        /// <summary>
        /// This is built from the three parts on each read, as in the change log view.
        /// </summary>
        public string Version => $"{Major}.{Minor}.{Revision}";
        public Version Versionsnummer => new Version(Major, Minor, Revision);
        public int Major { get; set; }
        public int Minor { get; set; }
        public int Revision { get; set; }

        public string Bezeichnung { get; set; }
        public string? Benutzer {  get; set; }

        /// <summary>
        /// Validation rejects a missing, empty or whitespace-only comment with this message.
        /// </summary>
        [Required(ErrorMessage = "Bitte gib einen Kommentar ab.")]
        public string Kommentar { get; set; }


        public int IdSoftware { get; set; }
        public string SoftwareBezeichnung { get; set; }

        public string PlattformBezeichnung { get; set; }

        public float? Bewertung { get; set; }

        public int? IdPlattform { get; set; }


        public string FeedbackTypBezeichnung { get; set; }
        /// <summary>
        /// New items start with feedback type id 1 unless another is assigned.
        /// </summary>
        public int IdFeedbackTyp { get; set; } = 1;
    }
}
