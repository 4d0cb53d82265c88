/*
 * Adds an operating-system lookup to the changelog schema on SQL Server. Up creates the Os table,
 * seeds it with three rows and adds two nullable int columns to ChangeLog, then ties one of them
 * to Os through an index and a foreign key. Down undoes those steps in reverse dependency order,
 * removing the constraint before the table and the index before the columns. BuildTargetModel
 * records the full model as it stands once Up has run, including every entity, its seed rows and
 * its relationships. The two attributes bind the migration to A1ChangelogContext and give it the
 * identifier under which EF Core tracks whether it has been applied.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace A1_Changelog_Model.Migrations
{
    /// <summary>
    /// EF Core applies migrations in the order of their identifier strings, so this identifier
    /// decides where the migration runs relative to the others for A1ChangelogContext.
    /// </summary>
    [DbContext(typeof(A1ChangelogContext))]
    [Migration("20240610125133_Os")]
    public class Os : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both new ChangeLog columns are nullable, so existing changelog rows stay valid and
            // simply get NULL; a NOT NULL int column without a default could not be added to a
            // table that already has rows. IdOs gets no index and no constraint in this migration,
            // so it can hold any int.
            migrationBuilder.AddColumn<int>(
                name: "IdOs",
                table: "ChangeLog",
                type: "int",
                nullable: true);

            // This is the column the relationship uses. Its name joins the navigation name
            // IdOsNavigation with the principal key IdOs, matching HasForeignKey in
            // BuildTargetModel, and both the index and the foreign key below target it.
            migrationBuilder.AddColumn<int>(
                name: "IdOsNavigationIdOs",
                table: "ChangeLog",
                type: "int",
                nullable: true);

            // idOs is an IDENTITY(1, 1) column: seed 1 and increment 1, so generated keys run 1,
            // 2, 3 and so on. Bezeichnung is NOT NULL and capped at 500 characters, matching
            // IsRequired and HasMaxLength(500) for Os in the target model.
            migrationBuilder.CreateTable(
                name: "Os",
                columns: table => new
                {
                    idOs = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Bezeichnung = table.Column<string>(type: "nvarchar(500)", maxLength: 500, nullable: false)
                },
                constraints: table =>
                {
                    // The primary key must exist before the foreign key at the end of Up, because
                    // SQL Server lets a foreign key reference only a primary key or unique
                    // constraint.
                    table.PrimaryKey("PK_Os", x => x.idOs);
                });

            // Inserts explicit keys 1, 2 and 3 into the identity column; the SQL Server provider
            // wraps such inserts in SET IDENTITY_INSERT ON and OFF so the given keys are kept. SQL
            // Server then moves the identity counter past the highest inserted key, so the next Os
            // row added at run time gets 4. These rows mirror the HasData entries for Os in
            // BuildTargetModel, key for key and text for text.
            migrationBuilder.InsertData(
                table: "Os",
                columns: new[] { "idOs", "Bezeichnung" },
                values: new object[,]
                {
                    { 1, "Windows" },
                    { 2, "iOs" },
                    { 3, "Android" }
                });

            // EF Core indexes each foreign-key column by convention. The index serves joins from
            // ChangeLog to Os and the check SQL Server makes for referencing ChangeLog rows when
            // an Os row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_ChangeLog_IdOsNavigationIdOs",
                table: "ChangeLog",
                column: "IdOsNavigationIdOs");

            // No onDelete argument is passed, so the constraint uses NO ACTION: deleting an Os row
            // that a ChangeLog row still points at fails, while ChangeLog rows holding NULL here
            // are not checked. The name follows the FK_{dependent}_{principal}_{column} pattern,
            // unlike the explicitly named constraints on the other ChangeLog relationships.
            migrationBuilder.AddForeignKey(
                name: "FK_ChangeLog_Os_IdOsNavigationIdOs",
                table: "ChangeLog",
                column: "IdOsNavigationIdOs",
                principalTable: "Os",
                principalColumn: "idOs");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The constraint has to go first, because SQL Server refuses to drop a table that a
            // foreign key still references.
            migrationBuilder.DropForeignKey(
                name: "FK_ChangeLog_Os_IdOsNavigationIdOs",
                table: "ChangeLog");

            // Dropping Os also removes its three seed rows, so no separate DeleteData step is
            // needed.
            migrationBuilder.DropTable(
                name: "Os");

            // The index is removed before the DropColumn calls below, because SQL Server will not
            // drop a column that an index still covers.
            migrationBuilder.DropIndex(
                name: "IX_ChangeLog_IdOsNavigationIdOs",
                table: "ChangeLog");

            // Values stored in IdOs are lost here; if Up is applied again afterwards, both columns
            // start as NULL in every existing ChangeLog row.
            migrationBuilder.DropColumn(
                name: "IdOs",
                table: "ChangeLog");

            // With the foreign key and index already gone, nothing else depends on this column, so
            // it can be removed last.
            migrationBuilder.DropColumn(
                name: "IdOsNavigationIdOs",
                table: "ChangeLog");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .UseCollation("Latin1_General_CI_AS")
                .HasAnnotation("ProductVersion", "8.0.6")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // Makes IDENTITY the default value-generation strategy for integer keys in this model;
            // each key below also sets it with UseIdentityColumn.
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            // A ChangeLog row stores its version as three ints, Major, Minor and Revision, so
            // version 2.5.13 is held as 2, 5 and 13. Each row has required links to Software and
            // Typ and optional links to Plattform and Os.
            modelBuilder.Entity("A1_Changelog_Model.ChangeLog", b =>
                {
                    // ValueGeneratedOnAdd leaves Id to the database on insert; EF Core reads the
                    // generated value back into the entity after SaveChanges.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Marks Id as an IDENTITY column, which is why it has no default value and is
                    // never written by an INSERT.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    // Beschreibung has no length limit and no IsRequired, so it maps to a nullable
                    // nvarchar(max); Bezeichnung below is required and capped at 500 characters.
                    b.Property<string>("Beschreibung")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Bezeichnung")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    // DateTime maps to datetime2, which covers the full .NET DateTime range and
                    // precision, unlike the older datetime type.
                    b.Property<DateTime>("Datum")
                        .HasColumnType("datetime2");

                    // Both columns added by Up appear here as nullable ints. Only
                    // IdOsNavigationIdOs takes part in a relationship, through the HasOne for Os
                    // further down; IdOs has no index and no foreign key.
                    b.Property<int?>("IdOs")
                        .HasColumnType("int");

                    b.Property<int?>("IdOsNavigationIdOs")
                        .HasColumnType("int");

                    // IdSoftware and IdTyp are int? in the model, but IsRequired makes their
                    // columns NOT NULL, so saving a ChangeLog with either left null is rejected.
                    b.Property<int?>("IdSoftware")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<int?>("IdTyp")
                        .IsRequired()
                        .HasColumnType("int");

                    // IsPublic and Released map to bit columns, where 0 is false and 1 is true.
                    b.Property<bool>("IsPublic")
                        .HasColumnType("bit");

                    b.Property<int>("Major")
                        .HasColumnType("int");

                    b.Property<int>("Minor")
                        .HasColumnType("int");

                    // Plattform is both a plain column and the foreign key of the optional
                    // PlattformNavigation relationship declared later; without IsRequired it may
                    // be NULL.
                    b.Property<int?>("Plattform")
                        .HasColumnType("int");

                    b.Property<bool>("Released")
                        .HasColumnType("bit");

                    b.Property<int>("Revision")
                        .HasColumnType("int");

                    // The four indexes that follow cover every foreign-key column on ChangeLog;
                    // IdOs is not a foreign key and gets none.
                    b.HasKey("Id");

                    b.HasIndex("IdOsNavigationIdOs");

                    b.HasIndex("IdSoftware");

                    b.HasIndex("IdTyp");

                    b.HasIndex("Plattform");

                    b.ToTable("ChangeLog");
                });

            // CurrentRelease stores a version triple for a software and platform pair; both keys
            // are required. The seed data below gives each of the 12 software and 3 platform pairs
            // one row at version 1.1.1.
            modelBuilder.Entity("A1_Changelog_Model.CurrentRelease", b =>
                {
                    b.Property<int>("IdCurrentRelease")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("IdCurrentRelease");

                    // IdCurrentRelease is an IDENTITY column, so rows added at run time get keys
                    // from the database rather than from the application.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("IdCurrentRelease"));

                    b.Property<int>("Major")
                        .HasColumnType("int");

                    b.Property<int>("Minor")
                        .HasColumnType("int");

                    // PlattformId and SoftwareId are int? in the model but NOT NULL in the
                    // database through IsRequired; they are the foreign keys of the Plattform and
                    // Software relationships declared later.
                    b.Property<int?>("PlattformId")
                        .IsRequired()
                        .HasColumnType("int");

                    // Revision is the third part of the version triple, after Major and Minor.
                    b.Property<int>("Revision")
                        .HasColumnType("int");

                    b.Property<int?>("SoftwareId")
                        .IsRequired()
                        .HasColumnType("int");

                    b.HasKey("IdCurrentRelease");

                    b.HasIndex("PlattformId");

                    b.HasIndex("SoftwareId");

                    b.ToTable("CurrentRelease");

                    // Seeds 36 rows, one for each software key 1 to 12 on each platform key 1 to
                    // 3, all at version 1.1.1. The keys follow no single pattern. Software 1 to 5
                    // have keys 1 to 5 on platform 1, 6 to 10 on platform 2 and 11 to 15 on
                    // platform 3. Each later software has three keys, one per platform: software 6
                    // has 16, 17 and 18, and software 12 has 34, 35 and 36. The rows are grouped
                    // by platform, so the keys appear out of order.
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
                            IdCurrentRelease = 34,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 1,
                            Revision = 1,
                            SoftwareId = 12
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
                            IdCurrentRelease = 35,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 2,
                            Revision = 1,
                            SoftwareId = 12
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
                        },
                        new
                        {
                            IdCurrentRelease = 36,
                            Major = 1,
                            Minor = 1,
                            PlattformId = 3,
                            Revision = 1,
                            SoftwareId = 12
                        });
                });

            // Feedback repeats the version triple of ChangeLog and adds an optional rating, a
            // processed flag and two free-text comments. The rating is stored as real, a 4-byte
            // float, so 4.5 is held exactly but 0.1 only approximately.
            modelBuilder.Entity("A1_Changelog_Model.Feedback", b =>
                {
                    // Both the key property and its column are spelled FeddbackId, and queries or
                    // raw SQL have to use that exact name.
                    b.Property<int>("FeddbackId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("FeddbackId");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("FeddbackId"));

                    b.Property<bool>("Bearbeitet")
                        .HasColumnType("bit");

                    // Benutzer is capped at 500 characters but, lacking IsRequired, may be NULL.
                    b.Property<string>("Benutzer")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<float?>("Bewertung")
                        .HasColumnType("real");

                    b.Property<string>("Bezeichnung")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    // Datum maps to datetime2, as on ChangeLog.
                    b.Property<DateTime>("Datum")
                        .HasColumnType("datetime2");

                    // IdFeedbackTyp and IdSoftware are int? yet required, so their columns are NOT
                    // NULL. Plattform below stays nullable, which keeps the platform link
                    // optional, as on ChangeLog.
                    b.Property<int?>("IdFeedbackTyp")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<int?>("IdSoftware")
                        .IsRequired()
                        .HasColumnType("int");

                    // Kommentar and KommentarIntern are nullable nvarchar(max), so either comment
                    // may be missing or of any length.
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

                    // One index follows for each of the three foreign-key columns: IdFeedbackTyp,
                    // IdSoftware and Plattform.
                    b.HasKey("FeddbackId");

                    b.HasIndex("IdFeedbackTyp");

                    b.HasIndex("IdSoftware");

                    b.HasIndex("Plattform");

                    b.ToTable("Feedback");
                });

            // A lookup of feedback categories with three seeded rows. The property IdFeedbackTyp
            // maps to the column idFeedbackTyp, and the two names differ only in the case of the
            // first letter.
            modelBuilder.Entity("A1_Changelog_Model.FeedbackTyp", b =>
                {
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

                    // Feedback.IdFeedbackTyp must hold one of these keys or a key added later,
                    // because FK_Feedback_FeedbackTyp makes the relationship required.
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

            // Matches the table Up creates: the property IdOs maps to the column idOs, with a
            // 500-character required Bezeichnung.
            modelBuilder.Entity("A1_Changelog_Model.Os", b =>
                {
                    b.Property<int>("IdOs")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("idOs");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("IdOs"));

                    b.Property<string>("Bezeichnung")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.HasKey("IdOs");

                    b.ToTable("Os");

                    // These three rows carry the same keys and texts as the InsertData call in Up,
                    // so the model and the database agree on the Os seed data.
                    b.HasData(
                        new
                        {
                            IdOs = 1,
                            Bezeichnung = "Windows"
                        },
                        new
                        {
                            IdOs = 2,
                            Bezeichnung = "iOs"
                        },
                        new
                        {
                            IdOs = 3,
                            Bezeichnung = "Android"
                        });
                });

            // A platform lookup with three seeded keys, 1 to 3; these are the PlattformId values
            // used by the CurrentRelease seed rows, twelve rows per key.
            modelBuilder.Entity("A1_Changelog_Model.Plattform", b =>
                {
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

                    // Seed rows use explicit keys, so the identity counter for Plattform continues
                    // after 3 once they are inserted.
                    b.HasData(
                        new
                        {
                            IdPlattform = 1,
                            Bezeichnung = "Lernwerk"
                        },
                        new
                        {
                            IdPlattform = 2,
                            Bezeichnung = "Kursbund"
                        },
                        new
                        {
                            IdPlattform = 3,
                            Bezeichnung = "Fernlehrwerk"
                        });
                });

            // Twelve seeded software rows with keys 1 to 12; the key property Id maps to the
            // lower-case column id. Each key here appears in three CurrentRelease seed rows, one
            // per platform.
            modelBuilder.Entity("A1_Changelog_Model.Software", b =>
                {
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

                    // Seed keys run from 1 to 12 without gaps, matching the SoftwareId values used
                    // in the CurrentRelease seed data.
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
                        },
                        new
                        {
                            Id = 12,
                            Bezeichnung = "A1-Campus-App"
                        });
                });

            // Change types for ChangeLog, seeded with keys 1 to 3. ChangeLog.IdTyp is required, so
            // each changelog entry must name one of them.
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

            // Relationships come in a second pass per entity, after every entity and its
            // properties have been declared, so each HasOne can refer to a principal declared
            // anywhere above.
            modelBuilder.Entity("A1_Changelog_Model.ChangeLog", b =>
                {
                    // An optional relationship: without IsRequired, IdOsNavigationIdOs may be
                    // NULL. Without HasConstraintName, the constraint keeps the derived name
                    // FK_ChangeLog_Os_IdOsNavigationIdOs, which is the name used in Up and Down.
                    b.HasOne("A1_Changelog_Model.Os", "IdOsNavigation")
                        .WithMany("ChangeLog")
                        .HasForeignKey("IdOsNavigationIdOs");

                    // HasConstraintName fixes the database name of this constraint, so renaming
                    // the navigation or the key property does not change FK_ChangeLog_Software.
                    b.HasOne("A1_Changelog_Model.Software", "IdSoftwareNavigation")
                        .WithMany("ChangeLog")
                        .HasForeignKey("IdSoftware")
                        .IsRequired()
                        .HasConstraintName("FK_ChangeLog_Software");

                    // Required, like the Software link, so every ChangeLog row needs a Typ through
                    // IdTyp.
                    b.HasOne("A1_Changelog_Model.Typ", "IdTypNavigation")
                        .WithMany("ChangeLog")
                        .HasForeignKey("IdTyp")
                        .IsRequired()
                        .HasConstraintName("FK_ChangeLog_Typ");

                    // PlattformNavigation is optional because Plattform is nullable; a ChangeLog
                    // row without a platform simply has no related Plattform.
                    b.HasOne("A1_Changelog_Model.Plattform", "PlattformNavigation")
                        .WithMany("ChangeLog")
                        .HasForeignKey("Plattform")
                        .HasConstraintName("FK_ChangeLog_Plattform");

                    // These calls register the reference navigations on ChangeLog; the inverse
                    // collections named in WithMany are registered on the principal entities at
                    // the end of this method.
                    b.Navigation("IdOsNavigation");

                    b.Navigation("IdSoftwareNavigation");

                    b.Navigation("IdTypNavigation");

                    b.Navigation("PlattformNavigation");
                });

            // Both links are required, and their constraint names use the prefix FK_CurrenRelease_
            // exactly as written, so any later change to these constraints must use the same
            // spelling.
            modelBuilder.Entity("A1_Changelog_Model.CurrentRelease", b =>
                {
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

            // Feedback has required links to FeedbackTyp and Software and an optional link to
            // Plattform, each under an explicit constraint name.
            modelBuilder.Entity("A1_Changelog_Model.Feedback", b =>
                {
                    b.HasOne("A1_Changelog_Model.FeedbackTyp", "FeedbackTypNavigation")
                        .WithMany("Feedback")
                        .HasForeignKey("IdFeedbackTyp")
                        .IsRequired()
                        .HasConstraintName("FK_Feedback_FeedbackTyp");

                    b.HasOne("A1_Changelog_Model.Software", "IdSoftwareNavigation")
                        .WithMany("Feedback")
                        .HasForeignKey("IdSoftware")
                        .IsRequired()
                        .HasConstraintName("FK_Feedback_Software");

                    b.HasOne("A1_Changelog_Model.Plattform", "PlattformNavigation")
                        .WithMany("Feedback")
                        .HasForeignKey("Plattform")
                        .HasConstraintName("FK_Feedback_Plattform");

                    b.Navigation("FeedbackTypNavigation");

                    b.Navigation("IdSoftwareNavigation");

                    b.Navigation("PlattformNavigation");
                });

            // Inverse collections follow: each principal lists the collections that point back to
            // it, so Feedback rows can be reached from their FeedbackTyp.
            modelBuilder.Entity("A1_Changelog_Model.FeedbackTyp", b =>
                {
                    b.Navigation("Feedback");
                });

            // Os gets a ChangeLog collection, so the relationship added by Up can be walked from
            // an operating system to its changelog entries.
            modelBuilder.Entity("A1_Changelog_Model.Os", b =>
                {
                    b.Navigation("ChangeLog");
                });

            // Plattform is referenced from ChangeLog, CurrentRelease and Feedback, so it carries
            // three collections.
            modelBuilder.Entity("A1_Changelog_Model.Plattform", b =>
                {
                    b.Navigation("ChangeLog");

                    b.Navigation("CurrentReleases");

                    b.Navigation("Feedback");
                });

            // Software is referenced from the same three entities as Plattform and carries the
            // same three collections.
            modelBuilder.Entity("A1_Changelog_Model.Software", b =>
                {
                    b.Navigation("ChangeLog");

                    b.Navigation("CurrentReleases");

                    b.Navigation("Feedback");
                });

            // Typ is referenced only by ChangeLog, so it has just that one collection.
            modelBuilder.Entity("A1_Changelog_Model.Typ", b =>
                {
                    b.Navigation("ChangeLog");
                });
#pragma warning restore 612, 618
        }
    }
}
