/*
 * Lists the software products as named constants, each pinned to an explicit integer from 1 to 12.
 */
namespace A1_Changelog_Model.Enums
{
    public enum Software
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 matches no named member.
        /// </summary>
        A1Verwaltung = 1,
        A1Interessent = 2,
        A1Analyse = 3,
        A1Revision = 4,
        A1OnlineCampus = 5,
        A1Mailer = 6,
        A1DozentenCampus = 7,
        A1Aktionen = 8,
        A1BildungspartnerCampus = 9,
        A1DMS = 10,
        A1AzubiBackend = 11,
        A1CampusApp = 12
    }
}
