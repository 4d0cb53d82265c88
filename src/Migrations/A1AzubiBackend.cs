/*
 * Adds a Software row with id 11 and gives it a current release of 1.1.1 on each of the three
 * platforms. Up inserts the parent Software row first and then the three CurrentRelease rows that
 * point at it. Down removes them in reverse order, so no release row is left pointing at a missing
 * software. BuildTargetModel restates every table, key, index, relationship and seed row,
 * including the four new rows, as the model stands once Up has run. No table or column is created
 * or changed; only rows are added or removed.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace A1_Changelog_Model.Migrations
{
    /// <summary>
    /// DbContext binds this migration to A1ChangelogContext, so the EF Core tools only apply it to
    /// that context's database. The Migration attribute supplies the identifier that sets where
    /// this migration falls in the sequence. The same identifier is written to the migrations
    /// history table once Up succeeds, and it must stay unchanged after the migration has been
    /// applied anywhere.
    /// </summary>
    [DbContext(typeof(A1ChangelogContext))]
    [Migration("20220805130435_A1-Azubi-Backend")]
    public class A1AzubiBackend : Migration
    {
        /// <summary>
        /// Runs only data inserts, with every key value given explicitly rather than left to the
        /// identity columns. The order matters: FK_CurrenRelease_Software requires Software 11 to
        /// exist before any CurrentRelease row references it. If Up runs against a database that
        /// already holds any of these keys, the insert fails on the primary key.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Creates the parent row first. The key column is written as "id" because the Software
            // entity maps its Id property to a lower-case column name (see HasColumnName("id")
            // below); using the property name here would name a column that does not exist.
            migrationBuilder.InsertData(
                table: "Software",
                columns: new[] { "id", "Bezeichnung" },
                values: new object[] { 11, "A1-Azubi-Backend" });

            // The values line up positionally with the column list: IdCurrentRelease 31, Major 1,
            // Minor 1, PlattformId 1, Revision 1, SoftwareId 11. Read as a version, that is 1.1.1
            // for software 11 on platform 1. IdCurrentRelease is passed explicitly so this row
            // matches the seed entry with the same key in BuildTargetModel.
            migrationBuilder.InsertData(
                table: "CurrentRelease",
                columns: new[] { "IdCurrentRelease", "Major", "Minor", "PlattformId", "Revision", "SoftwareId" },
                values: new object[] { 31, 1, 1, 1, 1, 11 });

            // Same release 1.1.1 for software 11, now on platform 2, under key 32. Every one of
            // the eleven software rows gets one CurrentRelease row per platform, so the count
            // grows from 30 to 33 with this migration.
            migrationBuilder.InsertData(
                table: "CurrentRelease",
                columns: new[] { "IdCurrentRelease", "Major", "Minor", "PlattformId", "Revision", "SoftwareId" },
                values: new object[] { 32, 1, 1, 2, 1, 11 });

            // Third and last release row for software 11, on platform 3, under key 33. PlattformId
            // 3 must already exist in Plattform, because FK_CurrenRelease_Plattform is enforced.
            migrationBuilder.InsertData(
                table: "CurrentRelease",
                columns: new[] { "IdCurrentRelease", "Major", "Minor", "PlattformId", "Revision", "SoftwareId" },
                values: new object[] { 33, 1, 1, 3, 1, 11 });
        }

        /// <summary>
        /// Undoes Up by key. The three child CurrentRelease rows are deleted before the Software
        /// row, because FK_CurrenRelease_Software would reject deleting software 11 while rows
        /// still reference it.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Deletes by primary key only, so it removes exactly the row Up inserted with key 31.
            // Any other CurrentRelease row created later for software 11 under a different key is
            // untouched, and it would then block the Software delete at the end.
            migrationBuilder.DeleteData(
                table: "CurrentRelease",
                keyColumn: "IdCurrentRelease",
                keyValue: 31);

            migrationBuilder.DeleteData(
                table: "CurrentRelease",
                keyColumn: "IdCurrentRelease",
                keyValue: 32);

            migrationBuilder.DeleteData(
                table: "CurrentRelease",
                keyColumn: "IdCurrentRelease",
                keyValue: 33);

            // Runs last, after keys 31, 32 and 33 are gone. If ChangeLog rows with IdSoftware 11
            // were added while the migration was applied, FK_ChangeLog_Software makes this delete
            // fail, because that relationship is required.
            migrationBuilder.DeleteData(
                table: "Software",
                keyColumn: "id",
                keyValue: 11);
        }

        /// <summary>
        /// Describes the whole model after this migration: entity properties and column types,
        /// keys, indexes, relationships and the seed rows declared through HasData. EF Core uses
        /// this description for this migration instead of the live context model. Its seed lists
        /// must therefore include the rows Up inserts; otherwise the model and the database would
        /// disagree about which lookup rows exist.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Sets the database default collation, so text comparisons on columns without their
            // own collation are case-insensitive and accent-sensitive. MaxIdentifierLength 128
            // matches SQL Server's limit on identifier names. EF Core uses that limit when it
            // derives names such as index names.
            modelBuilder
                .UseCollation("Latin1_General_CI_AS")
                .HasAnnotation("ProductVersion", "6.0.7")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // Makes IDENTITY the default key-generation strategy on SQL Server. As a result, every
            // integer key marked ValueGeneratedOnAdd below is filled by the database when no
            // explicit value is supplied.
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            // The change-log entries themselves. Each one records a described change, its date and
            // version numbers, and references a software, a change type and, optionally, a
            // platform.
            modelBuilder.Entity("A1_Changelog_Model.ChangeLog", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Identity seed 1 and increment 1: the first row inserted without an explicit
                    // Id gets 1, the next gets 2, and so on.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);

                    // No IsRequired and no length limit, so the description may be null and is
                    // stored as nvarchar(max). Bezeichnung below, by contrast, is mandatory and
                    // capped at 500 characters.
                    b.Property<string>("Beschreibung")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Bezeichnung")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<DateTime>("Datum")
                        .HasColumnType("datetime2");

                    // Declared as int? but marked required, so the column is NOT NULL in the
                    // database. A null on the CLR side cannot be saved.
                    b.Property<int?>("IdSoftware")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<int?>("IdTyp")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<int>("Major")
                        .HasColumnType("int");

                    b.Property<int>("Minor")
                        .HasColumnType("int");

                    // Unlike IdSoftware and IdTyp, this platform reference is not marked required.
                    // The column is nullable, so a change-log entry can exist without any
                    // platform.
                    b.Property<int?>("Plattform")
                        .HasColumnType("int");

                    b.Property<bool>("Released")
                        .HasColumnType("bit");

                    b.Property<int>("Revision")
                        .HasColumnType("int");

                    // Each foreign-key column gets its own index. Filtering or joining change-log
                    // entries by software, type or platform can then use an index instead of
                    // scanning the table.
                    b.HasKey("Id");

                    b.HasIndex("IdSoftware");

                    b.HasIndex("IdTyp");

                    b.HasIndex("Plattform");

                    // A null schema leaves the table in the database's default schema. This
                    // applies to every table in this model.
                    b.ToTable("ChangeLog", (string)null);
                });

            // Holds the current version of each software on each platform, as
            // Major.Minor.Revision. Both references are required, so every row names exactly one
            // software and one platform.
            modelBuilder.Entity("A1_Changelog_Model.CurrentRelease", b =>
                {
                    // The property IdCurrentRelease keeps the same name as its column. The key
                    // column is written explicitly in the InsertData and DeleteData calls above.
                    b.Property<int>("IdCurrentRelease")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("IdCurrentRelease");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("IdCurrentRelease"), 1L, 1);

                    b.Property<int>("Major")
                        .HasColumnType("int");

                    b.Property<int>("Minor")
                        .HasColumnType("int");

                    // Required and backed by FK_CurrenRelease_Plattform further down, so each
                    // release row must point at an existing Plattform row.
                    b.Property<int?>("PlattformId")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<int>("Revision")
                        .HasColumnType("int");

                    b.Property<int?>("SoftwareId")
                        .IsRequired()
                        .HasColumnType("int");

                    b.HasKey("IdCurrentRelease");

                    b.HasIndex("PlattformId");

                    b.HasIndex("SoftwareId");

                    b.ToTable("CurrentRelease", (string)null);

                    // Seed rows listing all 33 pairings of software 1 to 11 with platforms 1 to 3,
                    // each at version 1.1.1. Keys are not grouped by software. For example,
                    // software 1 has keys 1, 6 and 11, software 6 has 16, 17 and 18, and software
                    // 11 has 31, 32 and 33. Changing a key here without a matching data migration
                    // makes the model disagree with the rows in the database.
                    b.HasData(
                        new
                        {
                            IdCurrentRelease = 1,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 1,
                            Revision = 1,
                            SoftwareId = 1
                        },
                        new
                        {
                            IdCurrentRelease = 2,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 1,
                            Revision = 1,
                            SoftwareId = 2
                        },
                        new
                        {
                            IdCurrentRelease = 3,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 1,
                            Revision = 1,
                            SoftwareId = 3
                        },
                        new
                        {
                            IdCurrentRelease = 4,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 1,
                            Revision = 1,
                            SoftwareId = 4
                        },
                        new
                        {
                            IdCurrentRelease = 5,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 1,
                            Revision = 1,
                            SoftwareId = 5
                        },
                        new
                        {
                            IdCurrentRelease = 16,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 1,
                            Revision = 1,
                            SoftwareId = 6
                        },
                        new
                        {
                            IdCurrentRelease = 19,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 1,
                            Revision = 1,
                            SoftwareId = 7
                        },
                        new
                        {
                            IdCurrentRelease = 20,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 1,
                            Revision = 1,
                            SoftwareId = 8
                        },
                        new
                        {
                            IdCurrentRelease = 21,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 1,
                            Revision = 1,
                            SoftwareId = 9
                        },
                        new
                        {
                            IdCurrentRelease = 28,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 1,
                            Revision = 1,
                            SoftwareId = 10
                        },
                        new
                        {
                            IdCurrentRelease = 31,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 1,
                            Revision = 1,
                            SoftwareId = 11
                        },
                        new
                        {
                            IdCurrentRelease = 6,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 2,
                            Revision = 1,
                            SoftwareId = 1
                        },
                        new
                        {
                            IdCurrentRelease = 7,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 2,
                            Revision = 1,
                            SoftwareId = 2
                        },
                        new
                        {
                            IdCurrentRelease = 8,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 2,
                            Revision = 1,
                            SoftwareId = 3
                        },
                        new
                        {
                            IdCurrentRelease = 9,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 2,
                            Revision = 1,
                            SoftwareId = 4
                        },
                        new
                        {
                            IdCurrentRelease = 10,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 2,
                            Revision = 1,
                            SoftwareId = 5
                        },
                        new
                        {
                            IdCurrentRelease = 17,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 2,
                            Revision = 1,
                            SoftwareId = 6
                        },
                        new
                        {
                            IdCurrentRelease = 22,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 2,
                            Revision = 1,
                            SoftwareId = 7
                        },
                        new
                        {
                            IdCurrentRelease = 23,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 2,
                            Revision = 1,
                            SoftwareId = 8
                        },
                        new
                        {
                            IdCurrentRelease = 24,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 2,
                            Revision = 1,
                            SoftwareId = 9
                        },
                        new
                        {
                            IdCurrentRelease = 29,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 2,
                            Revision = 1,
                            SoftwareId = 10
                        },
                        new
                        {
                            IdCurrentRelease = 32,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 2,
                            Revision = 1,
                            SoftwareId = 11
                        },
                        new
                        {
                            IdCurrentRelease = 11,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 3,
                            Revision = 1,
                            SoftwareId = 1
                        },
                        new
                        {
                            IdCurrentRelease = 12,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 3,
                            Revision = 1,
                            SoftwareId = 2
                        },
                        new
                        {
                            IdCurrentRelease = 13,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 3,
                            Revision = 1,
                            SoftwareId = 3
                        },
                        new
                        {
                            IdCurrentRelease = 14,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 3,
                            Revision = 1,
                            SoftwareId = 4
                        },
                        new
                        {
                            IdCurrentRelease = 15,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 3,
                            Revision = 1,
                            SoftwareId = 5
                        },
                        new
                        {
                            IdCurrentRelease = 18,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 3,
                            Revision = 1,
                            SoftwareId = 6
                        },
                        new
                        {
                            IdCurrentRelease = 25,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 3,
                            Revision = 1,
                            SoftwareId = 7
                        },
                        new
                        {
                            IdCurrentRelease = 26,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 3,
                            Revision = 1,
                            SoftwareId = 8
                        },
                        new
                        {
                            IdCurrentRelease = 27,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 3,
                            Revision = 1,
                            SoftwareId = 9
                        },
                        new
                        {
                            IdCurrentRelease = 30,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 3,
                            Revision = 1,
                            SoftwareId = 10
                        },
                        new
                        {
                            IdCurrentRelease = 33,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 3,
                            Revision = 1,
                            SoftwareId = 11
                        });
                });

            // Platform lookup table with three seeded rows, ids 1 to 3. Those are the only
            // PlattformId values the seeded releases use.
            modelBuilder.Entity("A1_Changelog_Model.Plattform", b =>
                {
                    // The property IdPlattform maps to a column whose name starts with a
                    // lower-case letter. Raw SQL or InsertData calls must use the column name, not
                    // the property name.
                    b.Property<int>("IdPlattform")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("idPlattform");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("IdPlattform"), 1L, 1);

                    b.Property<string>("Bezeichnung")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.HasKey("IdPlattform");

                    b.ToTable("Plattform", (string)null);

                    // These ids are referenced by the CurrentRelease seed rows. Removing or
                    // renumbering one would leave release rows that FK_CurrenRelease_Plattform
                    // rejects.
                    b.HasData(
                        new
                        {
                            IdPlattform = 1,
                            Bezeichnung = "Velmora"
                        },
                        new
                        {
                            IdPlattform = 2,
                            Bezeichnung = "DORBEDEX"
                        },
                        new
                        {
                            IdPlattform = 3,
                            Bezeichnung = "Studieninstitut"
                        });
                });

            // Software lookup table. Its key property Id maps to column "id", which is the column
            // Up and Down name explicitly.
            modelBuilder.Entity("A1_Changelog_Model.Software", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);

                    b.Property<string>("Bezeichnung")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.HasKey("Id");

                    b.ToTable("Software", (string)null);

                    // Eleven seeded software entries with ids 1 to 11. The last one is the row
                    // this migration's Up inserts and Down deletes, so it appears here to keep the
                    // model in step with the database after Up.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            Bezeichnung = "A1-Verwaltung"
                        },
                        new
                        {
                            Id = 2,
                            Bezeichnung = "A1-Interessent"
                        },
                        new
                        {
                            Id = 3,
                            Bezeichnung = "A1-Analyse"
                        },
                        new
                        {
                            Id = 4,
                            Bezeichnung = "A1-Revision"
                        },
                        new
                        {
                            Id = 5,
                            Bezeichnung = "A1-Online-Campus"
                        },
                        new
                        {
                            Id = 6,
                            Bezeichnung = "A1-Mailer"
                        },
                        new
                        {
                            Id = 7,
                            Bezeichnung = "A1-Dozenten-Campus"
                        },
                        new
                        {
                            Id = 8,
                            Bezeichnung = "A1-Aktionen"
                        },
                        new
                        {
                            Id = 9,
                            Bezeichnung = "A1-Bildungspartner-Campus"
                        },
                        new
                        {
                            Id = 10,
                            Bezeichnung = "A1-DMS"
                        },
                        new
                        {
                            Id = 11,
                            Bezeichnung = "A1-Azubi-Backend"
                        });
                });

            // Change-type lookup table with three seeded rows. IdTyp on ChangeLog must refer to
            // one of them or to a row added later.
            modelBuilder.Entity("A1_Changelog_Model.Typ", b =>
                {
                    // Like the other lookup keys, the property IdTyp maps to a column with a
                    // lower-case first letter.
                    b.Property<int>("IdTyp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("idTyp");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("IdTyp"), 1L, 1);

                    b.Property<string>("Bezeichnung")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.HasKey("IdTyp");

                    b.ToTable("Typ", (string)null);

                    b.HasData(
                        new
                        {
                            IdTyp = 1,
                            Bezeichnung = "Feature"
                        },
                        new
                        {
                            IdTyp = 2,
                            Bezeichnung = "BugFix"
                        },
                        new
                        {
                            IdTyp = 3,
                            Bezeichnung = "Task"
                        });
                });

            // Relationships are declared in a second pass over the same entity types, after every
            // entity's properties exist. Each HasOne call can then refer to both sides by name.
            modelBuilder.Entity("A1_Changelog_Model.ChangeLog", b =>
                {
                    // Each change-log entry points at one Software, and Software exposes those
                    // entries through its ChangeLog collection. IsRequired matches the NOT NULL
                    // IdSoftware column, so an entry cannot be saved without an existing software.
                    b.HasOne("A1_Changelog_Model.Software", "IdSoftwareNavigation")
                        .WithMany("ChangeLog")
                        .HasForeignKey("IdSoftware")
                        .IsRequired()
                        .HasConstraintName("FK_ChangeLog_Software");

                    // Same pattern for the change type: a required link through IdTyp, named
                    // FK_ChangeLog_Typ in the database. Typ holds the reverse ChangeLog
                    // collection.
                    b.HasOne("A1_Changelog_Model.Typ", "IdTypNavigation")
                        .WithMany("ChangeLog")
                        .HasForeignKey("IdTyp")
                        .IsRequired()
                        .HasConstraintName("FK_ChangeLog_Typ");

                    // The property named Plattform is the foreign-key column itself, while
                    // PlattformNavigation is the object reference. There is no IsRequired, so a
                    // null Plattform value is accepted and the navigation stays empty.
                    b.HasOne("A1_Changelog_Model.Plattform", "PlattformNavigation")
                        .WithMany("ChangeLog")
                        .HasForeignKey("Plattform")
                        .HasConstraintName("FK_ChangeLog_Plattform");

                    b.Navigation("IdSoftwareNavigation");

                    b.Navigation("IdTypNavigation");

                    b.Navigation("PlattformNavigation");
                });

            // Links each current release to its platform and software. Both relationships are
            // required, matching the NOT NULL PlattformId and SoftwareId columns.
            modelBuilder.Entity("A1_Changelog_Model.CurrentRelease", b =>
                {
                    // Here the navigation is named Plattform and the key PlattformId, unlike
                    // ChangeLog, where the key column itself is called Plattform. The constraint
                    // name must match the existing database constraint, so it is kept as written.
                    b.HasOne("A1_Changelog_Model.Plattform", "Plattform")
                        .WithMany("CurrentReleases")
                        .HasForeignKey("PlattformId")
                        .IsRequired()
                        .HasConstraintName("FK_CurrenRelease_Plattform");

                    b.HasOne("A1_Changelog_Model.Software", "Software")
                        .WithMany("CurrentReleases")
                        .HasForeignKey("SoftwareId")
                        .IsRequired()
                        .HasConstraintName("FK_CurrenRelease_Software");

                    b.Navigation("Plattform");

                    b.Navigation("Software");
                });

            // Registers the collection navigations on Plattform that the relationships above point
            // back to. Plattform is the only lookup entity referenced from both ChangeLog and
            // CurrentRelease.
            modelBuilder.Entity("A1_Changelog_Model.Plattform", b =>
                {
                    b.Navigation("ChangeLog");

                    b.Navigation("CurrentReleases");
                });

            // Software also holds both reverse collections: its change-log entries and its current
            // releases.
            modelBuilder.Entity("A1_Changelog_Model.Software", b =>
                {
                    b.Navigation("ChangeLog");

                    b.Navigation("CurrentReleases");
                });

            // Typ is referenced only from ChangeLog, so it holds a single reverse collection.
            modelBuilder.Entity("A1_Changelog_Model.Typ", b =>
                {
                    b.Navigation("ChangeLog");
                });
#pragma warning restore 612, 618
        }
    }
}
