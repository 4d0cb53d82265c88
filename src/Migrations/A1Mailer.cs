/*
 * Adds one Software row with id 6 and three CurrentRelease rows that give it version 1.1.1 on
 * platforms 1, 2 and 3. Down removes all four rows again on rollback. Up inserts the parent
 * Software row before the release rows that point to it through SoftwareId. Down deletes in the
 * reverse order, so the foreign keys between the two tables hold at every step. BuildTargetModel
 * describes the whole entity model, seeded rows included, as it stands once this migration is
 * applied; EF Core reads it when working out the next migration and does not run it against the
 * database.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace A1_Changelog_Model.Migrations
{
    /// <summary>
    /// DbContext binds this migration to A1ChangelogContext. EF Core sorts on the Migration id to
    /// order migrations and writes it to its history table once the migration has run, so the id
    /// must stay unchanged after it has been applied to any database.
    /// </summary>
    [DbContext(typeof(A1ChangelogContext))]
    [Migration("20210618093216_A1-Mailer")]
    public class A1Mailer : Migration
    {
        /// <summary>
        /// Runs four inserts in a fixed order. The Software row must come first because each
        /// CurrentRelease row refers to SoftwareId 6 through FK_CurrenRelease_Software, and that
        /// constraint rejects a release inserted before its software exists.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Column names here are the table's column names, not property names, which is why the
            // key is written as lowercase id. The key is an identity column, and for an explicit
            // key value EF Core's SQL Server migration SQL turns IDENTITY_INSERT on around the
            // insert.
            migrationBuilder.InsertData(
                table: "Software",
                columns: new[] { "id", "Bezeichnung" },
                values: new object[] { 6, "A1-Mailer" });

            // The three release rows take keys 16, 17 and 18, after rows 1 to 15 seeded for
            // software 1 to 5. Each sets Major, Minor and Revision to 1, and only PlattformId
            // changes. For example, row 17 reads as software 6, platform 2, version 1.1.1. These
            // keys and values must match the CurrentRelease HasData entries in BuildTargetModel.
            migrationBuilder.InsertData(
                table: "CurrentRelease",
                columns: new[] { "IdCurrentRelease", "Major", "Minor", "PlattformId", "Revision", "SoftwareId" },
                values: new object[] { 16, 1, 1, 1, 1, 6 });

            // Same software on platform 2; only the key and PlattformId differ from the row above.
            migrationBuilder.InsertData(
                table: "CurrentRelease",
                columns: new[] { "IdCurrentRelease", "Major", "Minor", "PlattformId", "Revision", "SoftwareId" },
                values: new object[] { 17, 1, 1, 2, 1, 6 });

            // Same software on platform 3, which completes one row per seeded platform.
            migrationBuilder.InsertData(
                table: "CurrentRelease",
                columns: new[] { "IdCurrentRelease", "Major", "Minor", "PlattformId", "Revision", "SoftwareId" },
                values: new object[] { 18, 1, 1, 3, 1, 6 });
        }

        /// <summary>
        /// Undoes Up in reverse dependency order: the three release rows that refer to Software id
        /// 6 go first, and the Software row goes last.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each delete matches on the primary key alone, so it removes the row Up inserted with
            // that key whatever its other columns hold by then.
            migrationBuilder.DeleteData(
                table: "CurrentRelease",
                keyColumn: "IdCurrentRelease",
                keyValue: 16);

            migrationBuilder.DeleteData(
                table: "CurrentRelease",
                keyColumn: "IdCurrentRelease",
                keyValue: 17);

            migrationBuilder.DeleteData(
                table: "CurrentRelease",
                keyColumn: "IdCurrentRelease",
                keyValue: 18);

            // Deleted last, because removing it while CurrentRelease rows still referenced it
            // through SoftwareId would violate FK_CurrenRelease_Software. ChangeLog rows that
            // point at software 6 through IdSoftware fall under FK_ChangeLog_Software as well.
            migrationBuilder.DeleteData(
                table: "Software",
                keyColumn: "id",
                keyValue: 6);
        }
        /// <summary>
        /// Describes the full model after this migration: every entity, column type, key, index,
        /// relationship and seeded row. Nothing here touches the database; EF Core uses it as the
        /// starting point when it compares against the current model to compute the next migration.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .UseCollation("Latin1_General_CI_AS")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("ProductVersion", "5.0.7")
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // ChangeLog rows carry a version in Major, Minor and Revision, a date, a Released
            // flag, a required title of at most 500 characters and an unbounded description. Each
            // row points to a software, a type and, optionally, a platform.
            modelBuilder.Entity("A1_Changelog_Model.ChangeLog", b =>
                {
                    // The primary key is an identity column, so the database assigns its value on
                    // insert.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Beschreibung")
                        .HasColumnType("nvarchar(max)");

                    // Required with a 500-character limit, so the column is nvarchar(500) NOT NULL
                    // and longer titles cannot be stored.
                    b.Property<string>("Bezeichnung")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<DateTime>("Datum")
                        .HasColumnType("datetime2");

                    // The CLR type is a nullable int, but IsRequired makes the column NOT NULL, so
                    // a row cannot be stored without a software; IdTyp below follows the same
                    // rule.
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

                    // Unlike IdSoftware and IdTyp, this foreign key is not required, so the column
                    // allows NULL and a ChangeLog entry may have no platform.
                    b.Property<int?>("Plattform")
                        .HasColumnType("int");

                    b.Property<bool>("Released")
                        .HasColumnType("bit");

                    b.Property<int>("Revision")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // One index per foreign key column, serving lookups and joins from Software,
                    // Typ and Plattform into ChangeLog.
                    b.HasIndex("IdSoftware");

                    b.HasIndex("IdTyp");

                    b.HasIndex("Plattform");

                    b.ToTable("ChangeLog");
                });

            // In the seeded data, CurrentRelease keeps one version per pair of software and
            // platform; the model declares no unique index on that pair.
            modelBuilder.Entity("A1_Changelog_Model.CurrentRelease", b =>
                {
                    // The column name is given explicitly although it equals the property name;
                    // the key is an identity column like the other tables' keys.
                    b.Property<int>("IdCurrentRelease")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("IdCurrentRelease")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("Major")
                        .HasColumnType("int");

                    b.Property<int>("Minor")
                        .HasColumnType("int");

                    // Both foreign keys here are nullable ints in the CLR but NOT NULL columns, so
                    // every release row names a platform and a software.
                    b.Property<int?>("PlattformId")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<int>("Revision")
                        .HasColumnType("int");

                    b.Property<int?>("SoftwareId")
                        .IsRequired()
                        .HasColumnType("int");

                    b.HasKey("IdCurrentRelease");

                    // Indexes on both foreign key columns, matching the two required relationships
                    // declared further down.
                    b.HasIndex("PlattformId");

                    b.HasIndex("SoftwareId");

                    b.ToTable("CurrentRelease");

                    // Seed rows for 3 platforms times 6 software entries, 18 in all, each at
                    // version 1.1.1. Keys 1 to 5, 6 to 10 and 11 to 15 cover software 1 to 5 on
                    // platforms 1, 2 and 3 in turn; keys 16, 17 and 18 add software 6. For
                    // example, key 8 is software 3 on platform 2. A row changed here without a
                    // matching migration step shows up as data to insert, update or delete in the
                    // next migration.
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
                        });
                });

            // Three seeded platforms with ids 1, 2 and 3; these are the keys the seeded
            // CurrentRelease.PlattformId values refer to.
            modelBuilder.Entity("A1_Changelog_Model.Plattform", b =>
                {
                    // The property IdPlattform maps to a column spelled idPlattform, so inserts
                    // and deletes in migrations must use that column name.
                    b.Property<int>("IdPlattform")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("idPlattform")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Bezeichnung")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.HasKey("IdPlattform");

                    b.ToTable("Plattform");

                    b.HasData(
                        new
                        {
                            IdPlattform = 1,
                            Bezeichnung = "Lernforum"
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

            // The key property Id maps to the lowercase column id, which is the name InsertData
            // and DeleteData above use.
            modelBuilder.Entity("A1_Changelog_Model.Software", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Bezeichnung")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.HasKey("Id");

                    b.ToTable("Software");

                    // Seed data lists ids 1 to 6, where id 6 is the row Up inserts; the name here
                    // must equal the inserted value, or the next migration would contain an update
                    // for it.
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
                        });
                });

            // Typ holds three seeded ids, 1 to 3, which ChangeLog.IdTyp refers to; its key
            // property maps to the column idTyp.
            modelBuilder.Entity("A1_Changelog_Model.Typ", b =>
                {
                    b.Property<int>("IdTyp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("idTyp")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Bezeichnung")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.HasKey("IdTyp");

                    b.ToTable("Typ");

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

            // Relationships are declared once every entity exists in the model. Each HasOne names
            // the related entity, the navigation on ChangeLog and the collection on the other
            // side. HasConstraintName fixes the database constraint name, which must match the
            // existing database exactly as spelled.
            modelBuilder.Entity("A1_Changelog_Model.ChangeLog", b =>
                {
                    // Required: every ChangeLog belongs to a software, in line with the NOT NULL
                    // IdSoftware column.
                    b.HasOne("A1_Changelog_Model.Software", "IdSoftwareNavigation")
                        .WithMany("ChangeLog")
                        .HasForeignKey("IdSoftware")
                        .HasConstraintName("FK_ChangeLog_Software")
                        .IsRequired();

                    b.HasOne("A1_Changelog_Model.Typ", "IdTypNavigation")
                        .WithMany("ChangeLog")
                        .HasForeignKey("IdTyp")
                        .HasConstraintName("FK_ChangeLog_Typ")
                        .IsRequired();

                    // No IsRequired here, so the relationship is optional and ChangeLog.Plattform
                    // may be NULL.
                    b.HasOne("A1_Changelog_Model.Plattform", "PlattformNavigation")
                        .WithMany("ChangeLog")
                        .HasForeignKey("Plattform")
                        .HasConstraintName("FK_ChangeLog_Plattform");

                    b.Navigation("IdSoftwareNavigation");

                    b.Navigation("IdTypNavigation");

                    b.Navigation("PlattformNavigation");
                });

            // Both release relationships are required. Their constraint names must be kept
            // character for character, since any later change that drops or renames a constraint
            // refers to it by this name.
            modelBuilder.Entity("A1_Changelog_Model.CurrentRelease", b =>
                {
                    b.HasOne("A1_Changelog_Model.Plattform", "Plattform")
                        .WithMany("CurrentReleases")
                        .HasForeignKey("PlattformId")
                        .HasConstraintName("FK_CurrenRelease_Plattform")
                        .IsRequired();

                    b.HasOne("A1_Changelog_Model.Software", "Software")
                        .WithMany("CurrentReleases")
                        .HasForeignKey("SoftwareId")
                        .HasConstraintName("FK_CurrenRelease_Software")
                        .IsRequired();

                    b.Navigation("Plattform");

                    b.Navigation("Software");
                });

            // Inverse side: Plattform and Software each expose ChangeLog and CurrentReleases
            // collections.
            modelBuilder.Entity("A1_Changelog_Model.Plattform", b =>
                {
                    b.Navigation("ChangeLog");

                    b.Navigation("CurrentReleases");
                });

            modelBuilder.Entity("A1_Changelog_Model.Software", b =>
                {
                    b.Navigation("ChangeLog");

                    b.Navigation("CurrentReleases");
                });

            // Typ exposes only ChangeLog, because CurrentRelease has no link to Typ.
            modelBuilder.Entity("A1_Changelog_Model.Typ", b =>
                {
                    b.Navigation("ChangeLog");
                });
#pragma warning restore 612, 618
        }
    }
}
