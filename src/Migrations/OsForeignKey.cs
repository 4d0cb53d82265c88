/*
 * Rewires the ChangeLog link to Os in place. Up removes the foreign key, index and column that
 * carried the link, then puts a new index and the foreign key FK_ChangeLog_Os on the existing IdOs
 * column. Down reverses each step in the opposite order.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace A1_Changelog_Model.Migrations
{
    /// <summary>
    /// Moves the ChangeLog link to Os from the shadow column IdOsNavigationIdOs, which the Os step
    /// created, onto IdOs, the column the context maps as FK_ChangeLog_Os.
    /// </summary>
    [DbContext(typeof(A1ChangelogContext))]
    [Migration("20240611080000_OsForeignKey")]
    public class OsForeignKey : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The constraint and index go before the column because the database won't drop a
            // column they still use.
            migrationBuilder.DropForeignKey(
                name: "FK_ChangeLog_Os_IdOsNavigationIdOs",
                table: "ChangeLog");

            migrationBuilder.DropIndex(
                name: "IX_ChangeLog_IdOsNavigationIdOs",
                table: "ChangeLog");

            // No values are copied into IdOs first, so links held only in this column are not
            // carried over.
            migrationBuilder.DropColumn(
                name: "IdOsNavigationIdOs",
                table: "ChangeLog");

            // IdOs and the Os table with its idOs key must already exist; this step creates
            // neither.
            migrationBuilder.CreateIndex(
                name: "IX_ChangeLog_IdOs",
                table: "ChangeLog",
                column: "IdOs");

            migrationBuilder.AddForeignKey(
                name: "FK_ChangeLog_Os",
                table: "ChangeLog",
                column: "IdOs",
                principalTable: "Os",
                principalColumn: "idOs");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_ChangeLog_Os",
                table: "ChangeLog");

            migrationBuilder.DropIndex(
                name: "IX_ChangeLog_IdOs",
                table: "ChangeLog");

            // The column comes back nullable and empty, because Down copies nothing from IdOs into
            // it.
            migrationBuilder.AddColumn<int>(
                name: "IdOsNavigationIdOs",
                table: "ChangeLog",
                type: "int",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_ChangeLog_IdOsNavigationIdOs",
                table: "ChangeLog",
                column: "IdOsNavigationIdOs");

            migrationBuilder.AddForeignKey(
                name: "FK_ChangeLog_Os_IdOsNavigationIdOs",
                table: "ChangeLog",
                column: "IdOsNavigationIdOs",
                principalTable: "Os",
                principalColumn: "idOs");
        }
    }
}
