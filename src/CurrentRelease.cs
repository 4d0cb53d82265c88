/*
 * Records the current version of one software on one platform. The three version numbers default
 * to the year, month and day the object is created.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace A1_Changelog_Model
{
    public class CurrentRelease
    {
        public int IdCurrentRelease { get; set; }

        [Required(ErrorMessage = "Bitte gib die Plattform an.")]
        public int? PlattformId { get; set; }
        public virtual Plattform Plattform { get; set; }

        [Required(ErrorMessage = "Bitte gib die Software an.")]
        public int? SoftwareId { get; set; }
        public virtual Software Software { get; set; }

        [Required(ErrorMessage = "Bitte gib die Major-Version an.")]
        public int Major { get; set; } = DateTime.Today.Year;

        [Required(ErrorMessage = "Bitte gib die Minor-Version an.")]
        public int Minor { get; set; } = DateTime.Today.Month;

        [Required(ErrorMessage = "Bitte gib die Revision an.")]
        public int Revision { get; set; } = DateTime.Today.Day;

        /// <summary>
        /// Not padded, so Major 1, Minor 1, Revision 1 gives 1.1.1, whereas ChangeLog and Feedback
        /// show 1.01.01.
        /// </summary>
        public string Version => $"{Major}.{Minor}.{Revision}";
    }
}
