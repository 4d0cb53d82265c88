/*
 * Seeds the CurrentRelease table with nine rows at version 1.1.1, covering Software ids 7 to 9 on
 * each Plattform id 1 to 3, and removes them again on rollback. Up inserts the rows with explicit
 * keys 19 to 27, and Down deletes exactly those keys.
 */
using Microsoft.EntityFrameworkCore.Migrations;



#nullable disable



namespace A1_Changelog_Model.Migrations
{
    /// <inheritdoc />
    public partial class CurrentReleases2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each tuple follows the columns array order; for example { 22, 1, 1, 2, 1, 7 }
            // becomes key 22, Major 1, Minor 1, PlattformId 2, Revision 1, SoftwareId 7.
            // PlattformId and SoftwareId are required foreign keys, so each referenced Plattform
            // and Software row must already exist.
            migrationBuilder.InsertData(
                table: "CurrentRelease",
                columns: new[] { "IdCurrentRelease", "Major", "Minor", "PlattformId", "Revision", "SoftwareId" },
                values: new object[,]
                {
                    { 19, 1, 1, 1, 1, 7 },
                    { 20, 1, 1, 1, 1, 8 },
                    { 21, 1, 1, 1, 1, 9 },
                    { 22, 1, 1, 2, 1, 7 },
                    { 23, 1, 1, 2, 1, 8 },
                    { 24, 1, 1, 2, 1, 9 },
                    { 25, 1, 1, 3, 1, 7 },
                    { 26, 1, 1, 3, 1, 8 },
                    { 27, 1, 1, 3, 1, 9 }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The rows are deleted one key at a time. The order does not matter, because no entity
            // in the model references CurrentRelease.
            migrationBuilder.DeleteData(
                table: "CurrentRelease",
                keyColumn: "IdCurrentRelease",
                keyValue: 19);

            migrationBuilder.DeleteData(
                table: "CurrentRelease",
                keyColumn: "IdCurrentRelease",
                keyValue: 20);

            migrationBuilder.DeleteData(
                table: "CurrentRelease",
                keyColumn: "IdCurrentRelease",
                keyValue: 21);

            migrationBuilder.DeleteData(
                table: "CurrentRelease",
                keyColumn: "IdCurrentRelease",
                keyValue: 22);

            migrationBuilder.DeleteData(
                table: "CurrentRelease",
                keyColumn: "IdCurrentRelease",
                keyValue: 23);

            migrationBuilder.DeleteData(
                table: "CurrentRelease",
                keyColumn: "IdCurrentRelease",
                keyValue: 24);

            migrationBuilder.DeleteData(
                table: "CurrentRelease",
                keyColumn: "IdCurrentRelease",
                keyValue: 25);

            migrationBuilder.DeleteData(
                table: "CurrentRelease",
                keyColumn: "IdCurrentRelease",
                keyValue: 26);

            // This is the last key that Up inserted, so rollback leaves keys 1 to 18 untouched.
            migrationBuilder.DeleteData(
                table: "CurrentRelease",
                keyColumn: "IdCurrentRelease",
                keyValue: 27);
        }
    }
}
