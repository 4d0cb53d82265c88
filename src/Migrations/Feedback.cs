/*
 * Adds feedback storage to a SQL Server database through Entity Framework Core. Up creates a
 * lookup table of feedback kinds and seeds its three rows. It then creates the feedback table,
 * with nullable foreign keys to that lookup and to the software and platform tables, and one index
 * per key column. Down removes both tables in the reverse order, because tables must be created
 * principal-first and dropped dependent-first. BuildTargetModel does not touch the database; it
 * records the whole entity model as it stands after this step, including entities Up leaves alone,
 * so the next model change is diffed against it and its seed data has to match what Up inserts.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace A1_Changelog_Model.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(A1ChangelogContext))]
    [Migration("20230725121654_Feedback")]
    public class Feedback : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // FeedbackTyp is created before Feedback because FK_Feedback_FeedbackTyp needs its
            // principal table to exist. The identity annotation makes idFeedbackTyp start at 1 and
            // grow by 1; Name is required and capped at 500 characters.
            migrationBuilder.CreateTable(
                name: "FeedbackTyp",
                columns: table => new
                {
                    idFeedbackTyp = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(500)", maxLength: 500, nullable: false)
                },
                constraints: table =>
                {
                    // This primary key on idFeedbackTyp is what FK_Feedback_FeedbackTyp references
                    // further down; the foreign key cannot be created without it.
                    table.PrimaryKey("PK_FeedbackTyp", x => x.idFeedbackTyp);
                });

            // Each Feedback row holds a version triple (Major, Minor, Revision), a required title
            // of up to 500 characters, a timestamp, a processed flag and two unbounded comment
            // fields. The three lookup columns and Bewertung are nullable, so a row can be stored
            // without a type, software, platform or rating. Bewertung maps to real, a
            // single-precision float, so a value such as 4.5 is kept exactly but long fractions
            // are rounded.
            migrationBuilder.CreateTable(
                name: "Feedback",
                columns: table => new
                {
                    FeddbackId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Bearbeitet = table.Column<bool>(type: "bit", nullable: false),
                    Datum = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Major = table.Column<int>(type: "int", nullable: false),
                    Minor = table.Column<int>(type: "int", nullable: false),
                    Revision = table.Column<int>(type: "int", nullable: false),
                    Bezeichnung = table.Column<string>(type: "nvarchar(500)", maxLength: 500, nullable: false),
                    Kommentar = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    KommentarIntern = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    IdSoftware = table.Column<int>(type: "int", nullable: true),
                    IdFeedbackTyp = table.Column<int>(type: "int", nullable: true),
                    Plattform = table.Column<int>(type: "int", nullable: true),
                    Bewertung = table.Column<float>(type: "real", nullable: true)
                },
                constraints: table =>
                {
                    // The key column is spelled FeddbackId, and the model below maps the entity
                    // property of the same spelling to it; renaming only one side would make the
                    // next model diff emit a column rename or a drop and add.
                    table.PrimaryKey("PK_Feedback", x => x.FeddbackId);
                    // No onDelete is passed, so the migration default of no referential action
                    // applies: deleting a FeedbackTyp row that Feedback rows still reference is
                    // rejected by the database rather than cascaded.
                    table.ForeignKey(
                        name: "FK_Feedback_FeedbackTyp",
                        column: x => x.IdFeedbackTyp,
                        principalTable: "FeedbackTyp",
                        principalColumn: "idFeedbackTyp");
                    // Plattform and Software are not created in this Up, so both tables, with keys
                    // idPlattform and id, must already exist in the database when this runs, or
                    // adding these constraints fails. Here the foreign key column is named
                    // Plattform itself, not IdPlattform.
                    table.ForeignKey(
                        name: "FK_Feedback_Plattform",
                        column: x => x.Plattform,
                        principalTable: "Plattform",
                        principalColumn: "idPlattform");
                    // Software's key column is the lowercase id. Like the other two foreign key
                    // columns, IdSoftware is nullable, so a NULL value passes the constraint
                    // without a matching Software row.
                    table.ForeignKey(
                        name: "FK_Feedback_Software",
                        column: x => x.IdSoftware,
                        principalTable: "Software",
                        principalColumn: "id");
                });

            // Seeds the three feedback kinds with fixed keys 1 to 3, so code can refer to a kind
            // by number. These rows must match the FeedbackTyp HasData in BuildTargetModel; if
            // they differ, the next migration built from the model emits data changes to reconcile
            // them.
            migrationBuilder.InsertData(
                table: "FeedbackTyp",
                columns: new[] { "idFeedbackTyp", "Name" },
                values: new object[,]
                {
                    { 1, "Anmerkung" },
                    { 2, "Wunsch" },
                    { 3, "Fehler" }
                });

            // One non-unique index per foreign key column speeds up filtering Feedback by kind and
            // joining to the lookup table. It also lets the database check a delete of a
            // FeedbackTyp row without scanning all of Feedback.
            migrationBuilder.CreateIndex(
                name: "IX_Feedback_IdFeedbackTyp",
                table: "Feedback",
                column: "IdFeedbackTyp");

            // Serves the same purpose for IdSoftware; the model below lists a matching HasIndex,
            // so the next diff neither adds nor drops it.
            migrationBuilder.CreateIndex(
                name: "IX_Feedback_IdSoftware",
                table: "Feedback",
                column: "IdSoftware");

            // The index on the Plattform foreign key column takes its name from the column, not
            // from a navigation name.
            migrationBuilder.CreateIndex(
                name: "IX_Feedback_Plattform",
                table: "Feedback",
                column: "Plattform");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Feedback is dropped first because FK_Feedback_FeedbackTyp would block dropping the
            // table it points to. Dropping the table also removes its indexes and constraints, so
            // no separate DropIndex or DropForeignKey call is needed.
            migrationBuilder.DropTable(
                name: "Feedback");

            // Dropping FeedbackTyp removes the three seeded rows with it. Plattform and Software
            // are left in place, since Up did not create them.
            migrationBuilder.DropTable(
                name: "FeedbackTyp");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            #pragma warning disable 612, 618
            // Latin1_General_CI_AS makes text comparisons case-insensitive and accent-sensitive,
            // so a filter on Name = 'fehler' matches the seeded 'Fehler'. MaxIdentifierLength 128
            // is SQL Server's identifier limit and is applied when long key and index names are
            // shortened.
            modelBuilder
                .UseCollation("Latin1_General_CI_AS")
                .HasAnnotation("ProductVersion", "7.0.9")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // Makes IDENTITY the default value generation for integer keys across the model; each
            // entity key below also sets it explicitly with UseIdentityColumn.
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            // ChangeLog is not created in this Up; it is described here so the recorded model is
            // complete. Its property names equal its column names, so by convention no
            // HasColumnName is needed.
            modelBuilder.Entity("A1_Changelog_Model.ChangeLog", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // UseIdentityColumn lets the database assign Id on insert, which is why
                    // ValueGeneratedOnAdd is set: EF leaves Id out of the INSERT and reads the
                    // assigned value back.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("Beschreibung")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Bezeichnung")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<DateTime>("Datum")
                        .HasColumnType("datetime2");

                    // IdSoftware and IdTyp are nullable in the CLR type, but IsRequired makes
                    // their columns NOT NULL to match the required relationships declared further
                    // down, so a ChangeLog saved with either unset fails.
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

                    // Plattform has no IsRequired, so its column stays nullable and the
                    // relationship from ChangeLog to Plattform is optional.
                    b.Property<int?>("Plattform")
                        .HasColumnType("int");

                    b.Property<bool>("Released")
                        .HasColumnType("bit");

                    b.Property<int>("Revision")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // Each of the three foreign key columns gets its own index, as in the Feedback
                    // table.
                    b.HasIndex("IdSoftware");

                    b.HasIndex("IdTyp");

                    b.HasIndex("Plattform");

                    b.ToTable("ChangeLog");
                });

            // CurrentRelease holds one version triple per software and platform pair. Its foreign
            // keys are PlattformId and SoftwareId, because the names Plattform and Software are
            // taken by its navigations.
            modelBuilder.Entity("A1_Changelog_Model.CurrentRelease", b =>
                {
                    b.Property<int>("IdCurrentRelease")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("IdCurrentRelease");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("IdCurrentRelease"));

                    b.Property<int>("Major")
                        .HasColumnType("int");

                    b.Property<int>("Minor")
                        .HasColumnType("int");

                    // Like those in ChangeLog, both foreign keys are nullable in the CLR type but
                    // NOT NULL in the column.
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

                    b.ToTable("CurrentRelease");

                    // The seed covers every pair of 3 platforms and 11 software entries, 3 × 11 =
                    // 33 rows, each at version 1.1.1. Keys are unique across 1 to 33 but are not
                    // ordered by pair: platform 1 with software 6 has key 16, and platform 3 with
                    // software 11 has key 33. This data inserts nothing itself; the next diff
                    // compares against it, so changing a key in the model yields data changes in
                    // the next migration.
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

            // Describes the same table Up creates. Column types, lengths and nullability here must
            // stay in step with the CreateTable call, since the next diff starts from this model
            // and not from the database.
            modelBuilder.Entity("A1_Changelog_Model.Feedback", b =>
                {
                    b.Property<int>("FeddbackId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("FeddbackId");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("FeddbackId"));

                    // A non-nullable bool, so the Bearbeitet column is NOT NULL and every row
                    // carries a processed flag.
                    b.Property<bool>("Bearbeitet")
                        .HasColumnType("bit");

                    // float? maps to real and stays nullable, so a missing rating is stored as
                    // NULL, not as 0.
                    b.Property<float?>("Bewertung")
                        .HasColumnType("real");

                    b.Property<string>("Bezeichnung")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<DateTime>("Datum")
                        .HasColumnType("datetime2");

                    // Unlike those in ChangeLog, these int? keys carry no IsRequired, so the
                    // columns stay nullable and the relationships optional.
                    b.Property<int?>("IdFeedbackTyp")
                        .HasColumnType("int");

                    b.Property<int?>("IdSoftware")
                        .HasColumnType("int");

                    // Kommentar and KommentarIntern have no length limit and no IsRequired, so
                    // either may be NULL.
                    b.Property<string>("Kommentar")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("KommentarIntern")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("Major")
                        .HasColumnType("int");

                    b.Property<int>("Minor")
                        .HasColumnType("int");

                    b.Property<int?>("Plattform")
                        .HasColumnType("int");

                    b.Property<int>("Revision")
                        .HasColumnType("int");

                    b.HasKey("FeddbackId");

                    b.HasIndex("IdFeedbackTyp");

                    b.HasIndex("IdSoftware");

                    b.HasIndex("Plattform");

                    b.ToTable("Feedback");
                });

            modelBuilder.Entity("A1_Changelog_Model.FeedbackTyp", b =>
                {
                    // The property IdFeedbackTyp maps to the column idFeedbackTyp, with a
                    // lowercase i, while the foreign key column in Feedback is IdFeedbackTyp; both
                    // are kept as written.
                    b.Property<int>("IdFeedbackTyp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("idFeedbackTyp");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("IdFeedbackTyp"));

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.HasKey("IdFeedbackTyp");

                    b.ToTable("FeedbackTyp");

                    // Mirrors the InsertData call in Up: the keys 1 to 3 and the names must match
                    // there, or the next migration will try to change the seeded rows.
                    b.HasData(
                        new
                        {
                            IdFeedbackTyp = 1,
                            Name = "Anmerkung"
                        },
                        new
                        {
                            IdFeedbackTyp = 2,
                            Name = "Wunsch"
                        },
                        new
                        {
                            IdFeedbackTyp = 3,
                            Name = "Fehler"
                        });
                });

            modelBuilder.Entity("A1_Changelog_Model.Plattform", b =>
                {
                    // The column idPlattform is the target of FK_Feedback_Plattform in Up.
                    b.Property<int>("IdPlattform")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("idPlattform");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("IdPlattform"));

                    b.Property<string>("Bezeichnung")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.HasKey("IdPlattform");

                    b.ToTable("Plattform");

                    // Three platforms with keys 1 to 3, which are the PlattformId values used in
                    // the CurrentRelease seed; removing one would leave seed rows pointing at a
                    // missing key.
                    b.HasData(
                        new
                        {
                            IdPlattform = 1,
                            Bezeichnung = "AlphaCampus"
                        },
                        new
                        {
                            IdPlattform = 2,
                            Bezeichnung = "BetaAkademie"
                        },
                        new
                        {
                            IdPlattform = 3,
                            Bezeichnung = "Studieninstitut"
                        });
                });

            modelBuilder.Entity("A1_Changelog_Model.Software", b =>
                {
                    // The column id is the target of FK_Feedback_Software in Up.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("Bezeichnung")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.HasKey("Id");

                    b.ToTable("Software");

                    // Eleven software rows with keys 1 to 11, which cover the SoftwareId range of
                    // the CurrentRelease seed.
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

            // Typ is the lookup for ChangeLog kinds and is separate from FeedbackTyp; a ChangeLog
            // row's IdTyp must point here.
            modelBuilder.Entity("A1_Changelog_Model.Typ", b =>
                {
                    b.Property<int>("IdTyp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("idTyp");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("IdTyp"));

                    b.Property<string>("Bezeichnung")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.HasKey("IdTyp");

                    b.ToTable("Typ");

                    // Three change kinds with fixed keys 1 to 3.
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

            // Relationships are declared after all entities, so every type named in HasOne already
            // exists in the model. ChangeLog's links to Software and Typ are required, and its
            // link to Plattform is optional.
            modelBuilder.Entity("A1_Changelog_Model.ChangeLog", b =>
                {
                    // WithMany names the inverse collection on Software. HasConstraintName fixes
                    // the database name, so renaming it here shows up in the next diff as a drop
                    // and re-create.
                    b.HasOne("A1_Changelog_Model.Software", "IdSoftwareNavigation")
                        .WithMany("ChangeLog")
                        .HasForeignKey("IdSoftware")
                        .IsRequired()
                        .HasConstraintName("FK_ChangeLog_Software");

                    b.HasOne("A1_Changelog_Model.Typ", "IdTypNavigation")
                        .WithMany("ChangeLog")
                        .HasForeignKey("IdTyp")
                        .IsRequired()
                        .HasConstraintName("FK_ChangeLog_Typ");

                    // The foreign key property is itself named Plattform, so the navigation is
                    // named PlattformNavigation to avoid a clash.
                    b.HasOne("A1_Changelog_Model.Plattform", "PlattformNavigation")
                        .WithMany("ChangeLog")
                        .HasForeignKey("Plattform")
                        .HasConstraintName("FK_ChangeLog_Plattform");

                    // Registers the reference properties named in HasOne as navigations of
                    // ChangeLog.
                    b.Navigation("IdSoftwareNavigation");

                    b.Navigation("IdTypNavigation");

                    b.Navigation("PlattformNavigation");
                });

            modelBuilder.Entity("A1_Changelog_Model.CurrentRelease", b =>
                {
                    // Both links are required: every CurrentRelease must reference an existing
                    // Plattform and Software. The constraint names keep the spelling
                    // FK_CurrenRelease_ as written, and they must match the names in the database.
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

            // All three Feedback relationships omit IsRequired, which matches the nullable columns
            // and the constraints built in Up. The constraint names equal those in Up, so the next
            // diff sees no change.
            modelBuilder.Entity("A1_Changelog_Model.Feedback", b =>
                {
                    // FeedbackTyp exposes the inverse collection Feedback; the reference on
                    // Feedback is FeedbackTypNavigation, without the Id prefix used by the other
                    // two navigations.
                    b.HasOne("A1_Changelog_Model.FeedbackTyp", "FeedbackTypNavigation")
                        .WithMany("Feedback")
                        .HasForeignKey("IdFeedbackTyp")
                        .HasConstraintName("FK_Feedback_FeedbackTyp");

                    b.HasOne("A1_Changelog_Model.Software", "IdSoftwareNavigation")
                        .WithMany("Feedback")
                        .HasForeignKey("IdSoftware")
                        .HasConstraintName("FK_Feedback_Software");

                    b.HasOne("A1_Changelog_Model.Plattform", "PlattformNavigation")
                        .WithMany("Feedback")
                        .HasForeignKey("Plattform")
                        .HasConstraintName("FK_Feedback_Plattform");

                    b.Navigation("FeedbackTypNavigation");

                    b.Navigation("IdSoftwareNavigation");

                    b.Navigation("PlattformNavigation");
                });

            // The inverse side: FeedbackTyp's Feedback collection is the one that WithMany names
            // above.
            modelBuilder.Entity("A1_Changelog_Model.FeedbackTyp", b =>
                {
                    b.Navigation("Feedback");
                });

            // Plattform and Software each carry three collections, one for each dependent entity
            // that references them: ChangeLog, CurrentReleases and Feedback.
            modelBuilder.Entity("A1_Changelog_Model.Plattform", b =>
                {
                    b.Navigation("ChangeLog");

                    b.Navigation("CurrentReleases");

                    b.Navigation("Feedback");
                });

            modelBuilder.Entity("A1_Changelog_Model.Software", b =>
                {
                    b.Navigation("ChangeLog");

                    b.Navigation("CurrentReleases");

                    b.Navigation("Feedback");
                });

            // Typ has only the ChangeLog collection, since Feedback does not reference Typ.
            modelBuilder.Entity("A1_Changelog_Model.Typ", b =>
                {
                    b.Navigation("ChangeLog");
                });
#pragma warning restore 612, 618
        }
    }
}
