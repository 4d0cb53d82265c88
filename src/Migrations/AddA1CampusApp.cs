/*
 * Moves the database to the AddA1CampusApp model and back: Up adds the ChangeLog.IsPublic flag and
 * seeds software 12 with one current release per platform, and Down undoes each step in reverse
 * order.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace A1_Changelog_Model.Migrations
{
    /// <inheritdoc />
    public partial class AddA1CampusApp : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is NOT NULL with a default of false, so rows already in ChangeLog get
            // false instead of making the column addition fail.
            migrationBuilder.AddColumn<bool>(
                name: "IsPublic",
                table: "ChangeLog",
                type: "bit",
                nullable: false,
                defaultValue: false);

            migrationBuilder.InsertData(
                table: "Software",
                columns: new[] { "id", "Bezeichnung" },
                values: new object[] { 12, "NORVARIO-Campus-App" });

            // This insert must follow the Software insert, because SoftwareId 12 has to exist for
            // the foreign key; keys 34 to 36 cover platforms 1 to 3.
            migrationBuilder.InsertData(
                table: "CurrentRelease",
                columns: new[] { "IdCurrentRelease", "Major", "Minor", "PlattformId", "Revision", "SoftwareId" },
                values: new object[,]
                {
                    { 34, 1, 1, 1, 1, 12 },
                    { 35, 1, 1, 2, 1, 12 },
                    { 36, 1, 1, 3, 1, 12 }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The release rows are deleted first because they reference software 12 and would
            // block its deletion.
            migrationBuilder.DeleteData(
                table: "CurrentRelease",
                keyColumn: "IdCurrentRelease",
                keyValue: 34);

            migrationBuilder.DeleteData(
                table: "CurrentRelease",
                keyColumn: "IdCurrentRelease",
                keyValue: 35);

            migrationBuilder.DeleteData(
                table: "CurrentRelease",
                keyColumn: "IdCurrentRelease",
                keyValue: 36);

            migrationBuilder.DeleteData(
                table: "Software",
                keyColumn: "id",
                keyValue: 12);

            // Dropping IsPublic discards every stored value.
            migrationBuilder.DropColumn(
                name: "IsPublic",
                table: "ChangeLog");
        }
    }
}
