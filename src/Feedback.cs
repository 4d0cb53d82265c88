/*
 * Holds one feedback entry for a software and platform. It records the feedback type, a public and
 * an internal comment, an optional rating and the version it concerns, which defaults to the
 * creation date.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace A1_Changelog_Model
{
    public class Feedback
    {
        /// <summary>
        /// Has no setter, so it is not stored. Minor and Revision pad to two digits: Major 2, Minor
        /// 5, Revision 9 gives 2.05.09.
        /// </summary>
        public string Version => $"{Major}.{Minor:D2}.{Revision:D2}";

        public int FeddbackId { get; set; }
        public string Benutzer { get; set; }

        [Required(ErrorMessage = "Bitte gib die Bezeichnung an.")]
        public string Bezeichnung { get; set; }
        public string Kommentar { get; set; }
        public string KommentarIntern { get; set; }
        public int? Plattform { get; set; }

        [Required(ErrorMessage = "Bitte gib die Software an.")]
        public int? IdSoftware { get; set; }

        [Required(ErrorMessage = "Bitte gib den Typ an.")]
        public int? IdFeedbackTyp { get; set; }

        /// <summary>
        /// Set in local time when the object is constructed, and replaced by the stored value when
        /// a row is loaded.
        /// </summary>
        public DateTime Datum { get; set; } = DateTime.Now;

        public bool Bearbeitet { get; set; } = false;

        [Required(ErrorMessage = "Bitte gib die Major-Version an.")]
        public int Major { get; set; } = DateTime.Today.Year;

        [Required(ErrorMessage = "Bitte gib die Minor-Version an.")]
        public int Minor { get; set; } = DateTime.Today.Month;

        [Required(ErrorMessage = "Bitte gib die Revision an.")]
        public int Revision { get; set; } = DateTime.Today.Day;

        public float? Bewertung { get; set; }

        public virtual Software IdSoftwareNavigation { get; set; }
        public virtual Plattform PlattformNavigation { get; set; }
        public virtual FeedbackTyp FeedbackTypNavigation { get; set; }
    }
}
