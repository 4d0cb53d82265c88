/*
 * Adds a nullable Benutzer text column to the Feedback table as an Entity Framework Core migration
 * for SQL Server, and removes it again when the migration is rolled back. Up and Down are
 * inverses: Up adds the column, and Down drops it along with whatever it holds. BuildTargetModel
 * sends nothing to the database. It records the full model as it stands after Up: seven entity
 * types with their columns, keys, indexes, relationships and seed rows. That model is declared in
 * two passes, first each entity's properties, keys and seed data, then the relationships and the
 * navigations on both ends.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace A1_Changelog_Model.Migrations
{
    /// <summary>
    /// Binds this migration to A1ChangelogContext, so the tools apply it only for that context. The
    /// identifier in the Migration attribute sets its place in the order migrations run, and it is
    /// the value written to the migrations history table once Up has completed.
    /// </summary>
    [DbContext(typeof(A1ChangelogContext))]
    [Migration("20230725140815_AddBenutzer")]
    public class AddBenutzer : Migration
    {
        /// <summary>
        /// Runs when the database is brought up to this migration or a later one; it changes only
        /// the Feedback table and leaves every other table and all seed data as they are.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column allows NULL and has no default, so existing Feedback rows read NULL for
            // Benutzer until something writes a value. Length 500 matches the HasMaxLength(500)
            // recorded for Feedback.Benutzer in BuildTargetModel. If the two disagreed, the next
            // model diff would try to alter the column again.
            migrationBuilder.AddColumn<string>(
                name: "Benutzer",
                table: "Feedback",
                type: "nvarchar(500)",
                maxLength: 500,
                nullable: true);
        }

        /// <summary>
        /// Runs when the database is rolled back to the migration before this one. It drops only
        /// the column that Up added.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every stored Benutzer value. Running Up again
            // afterwards brings the column back with NULL in each row, not the old data.
            migrationBuilder.DropColumn(
                name: "Benutzer",
                table: "Feedback");
        }

        /// <summary>
        /// Describes the whole model after this migration, not just the changed column. Entity
        /// types are named by full type-name strings and properties by name, so this description
        /// does not depend on the current model classes. If the column definition in Up is ever
        /// changed, the Benutzer entry under Feedback below has to change the same way.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // The collation applies to the database as a whole. CI_AS compares text
            // case-insensitively but accent-sensitively, so "abc" and "ABC" are equal in
            // comparisons and sorting. 128 is SQL Server's identifier limit, which EF uses when it
            // has to shorten generated key, index and constraint names.
            modelBuilder
                .UseCollation("Latin1_General_CI_AS")
                .HasAnnotation("ProductVersion", "7.0.9")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // Sets the model-wide default for generated integer keys to SQL Server IDENTITY with
            // seed 1 and increment 1. Each entity below repeats the same seed and increment on its
            // own key.
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder, 1L, 1);

            modelBuilder.Entity("A1_Changelog_Model.ChangeLog", b =>
                {
                    // The database fills Id on insert, so a new ChangeLog is saved with Id 0 and
                    // the generated value is read back afterwards. No column name is set here, so
                    // the column takes the property's name.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Same IDENTITY(1,1) as the model default, stated on this key itself.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);

                    // Has no IsRequired and type nvarchar(max), so Beschreibung may be NULL and
                    // has no length cap. Bezeichnung below is NOT NULL and limited to 500
                    // characters.
                    b.Property<string>("Beschreibung")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Bezeichnung")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    // Datum, Major, Minor, Released and Revision are non-nullable value types, so
                    // their columns are NOT NULL without an explicit IsRequired.
                    b.Property<DateTime>("Datum")
                        .HasColumnType("datetime2");

                    // The property is int?, but IsRequired makes the column NOT NULL. Saving a
                    // ChangeLog with IdSoftware left null therefore fails rather than storing an
                    // entry without a software. IdTyp below follows the same rule.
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

                    // No IsRequired, so a ChangeLog may have no platform. This column holds the
                    // platform's key; the navigation to the Plattform entity is named
                    // PlattformNavigation in the relationship section.
                    b.Property<int?>("Plattform")
                        .HasColumnType("int");

                    b.Property<bool>("Released")
                        .HasColumnType("bit");

                    b.Property<int>("Revision")
                        .HasColumnType("int");

                    // Id is the primary key; the database enforces its uniqueness through the key,
                    // not through the IDENTITY setting.
                    b.HasKey("Id");

                    // Each foreign key column gets its own non-unique index, covering IdSoftware
                    // here and IdTyp and Plattform next, so that looking up entries for one
                    // software, type or platform does not scan the table.
                    b.HasIndex("IdSoftware");

                    b.HasIndex("IdTyp");

                    b.HasIndex("Plattform");

                    // A null schema places the table in the database's default schema.
                    b.ToTable("ChangeLog", (string)null);
                });

            modelBuilder.Entity("A1_Changelog_Model.CurrentRelease", b =>
                {
                    // The column name is given explicitly, with the same text as the property.
                    b.Property<int>("IdCurrentRelease")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("IdCurrentRelease");

                    // After the 33 seed rows with keys 1 to 33 are inserted with explicit values,
                    // SQL Server moves the identity past the highest key. The next row added
                    // without a key then gets 34.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("IdCurrentRelease"), 1L, 1);

                    b.Property<int>("Major")
                        .HasColumnType("int");

                    b.Property<int>("Minor")
                        .HasColumnType("int");

                    // PlattformId and SoftwareId are int? in the model but required, so both
                    // columns are NOT NULL. Every release row belongs to exactly one platform and
                    // one software.
                    b.Property<int?>("PlattformId")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<int>("Revision")
                        .HasColumnType("int");

                    b.Property<int?>("SoftwareId")
                        .IsRequired()
                        .HasColumnType("int");

                    // IdCurrentRelease is the primary key. Nothing in the model makes a platform
                    // and software pair unique, so two rows with the same pair would be accepted.
                    b.HasKey("IdCurrentRelease");

                    // Each of the two foreign key columns is indexed separately; no composite
                    // index exists over the pair.
                    b.HasIndex("PlattformId");

                    b.HasIndex("SoftwareId");

                    b.ToTable("CurrentRelease", (string)null);

                    // Seeds one row per software and platform pair. Eleven software keys times
                    // three platform keys gives 33 rows, all at version 1.1.1. Keys cover 1 to 33
                    // without gaps but do not follow pair order: software 6 on platform 1 has key
                    // 16, and software 11 on platform 3 has key 33. Each PlattformId and
                    // SoftwareId used here is seeded below, as the required foreign keys demand.
                    // Seed rows must state their keys even though the column is IDENTITY.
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

            // Feedback rows carry a version, optional links to type, software and platform, and
            // free text, including the Benutzer column that Up adds.
            modelBuilder.Entity("A1_Changelog_Model.Feedback", b =>
                {
                    // The column name is set explicitly and is identical to the property name
                    // FeddbackId.
                    b.Property<int>("FeddbackId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("FeddbackId");

                    // Same IDENTITY(1,1) as the other keys.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("FeddbackId"), 1L, 1);

                    b.Property<bool>("Bearbeitet")
                        .HasColumnType("bit");

                    // Matches Up: optional, at most 500 characters, nvarchar(500).
                    b.Property<string>("Benutzer")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    // float? maps to SQL real, a single-precision value, and the column is NULL
                    // when unset.
                    b.Property<float?>("Bewertung")
                        .HasColumnType("real");

                    // Required, so each Feedback needs a Bezeichnung of at most 500 characters.
                    b.Property<string>("Bezeichnung")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<DateTime>("Datum")
                        .HasColumnType("datetime2");

                    // Unlike ChangeLog, the three foreign key columns IdFeedbackTyp, IdSoftware
                    // and Plattform are optional here. A Feedback may be stored with none of them
                    // set, and the matching relationships below are not marked required.
                    b.Property<int?>("IdFeedbackTyp")
                        .HasColumnType("int");

                    b.Property<int?>("IdSoftware")
                        .HasColumnType("int");

                    // Kommentar and KommentarIntern are separate nvarchar(max) columns. Both are
                    // nullable and unbounded.
                    b.Property<string>("Kommentar")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("KommentarIntern")
                        .HasColumnType("nvarchar(max)");

                    // Major, Minor and Revision are three NOT NULL ints. The model has no foreign
                    // key from them to CurrentRelease, so their values are not checked against any
                    // release row.
                    b.Property<int>("Major")
                        .HasColumnType("int");

                    b.Property<int>("Minor")
                        .HasColumnType("int");

                    b.Property<int?>("Plattform")
                        .HasColumnType("int");

                    b.Property<int>("Revision")
                        .HasColumnType("int");

                    // FeddbackId is the primary key.
                    b.HasKey("FeddbackId");

                    // The three foreign key columns are indexed one by one, like those of
                    // ChangeLog.
                    b.HasIndex("IdFeedbackTyp");

                    b.HasIndex("IdSoftware");

                    b.HasIndex("Plattform");

                    // Default schema, as for the other tables.
                    b.ToTable("Feedback", (string)null);
                });

            modelBuilder.Entity("A1_Changelog_Model.FeedbackTyp", b =>
                {
                    // The property IdFeedbackTyp maps to column idFeedbackTyp, which differs in
                    // case. LINQ queries use the property name, and hand-written SQL uses the
                    // column name.
                    b.Property<int>("IdFeedbackTyp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("idFeedbackTyp");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("IdFeedbackTyp"), 1L, 1);

                    // Required name of at most 500 characters.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.HasKey("IdFeedbackTyp");

                    b.ToTable("FeedbackTyp", (string)null);

                    // Seeds three types with keys 1 to 3. Feedback.IdFeedbackTyp refers to these
                    // keys when it is set.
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
                    // The property IdPlattform maps to column idPlattform.
                    b.Property<int>("IdPlattform")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("idPlattform");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("IdPlattform"), 1L, 1);

                    // Required text of at most 500 characters, as for Software and Typ below.
                    b.Property<string>("Bezeichnung")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.HasKey("IdPlattform");

                    b.ToTable("Plattform", (string)null);

                    // Seeds three platforms with keys 1, 2 and 3, exactly the PlattformId values
                    // the CurrentRelease seed uses.
                    b.HasData(
                        new
                        {
                            IdPlattform = 1,
                            Bezeichnung = "Lernwerk"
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

            modelBuilder.Entity("A1_Changelog_Model.Software", b =>
                {
                    // The property Id maps to the lowercase column id.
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

                    // Seeds eleven software rows with keys 1 to 11. The CurrentRelease seed refers
                    // to each one three times, once per platform, so removing one here also
                    // requires removing its three release rows.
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

            modelBuilder.Entity("A1_Changelog_Model.Typ", b =>
                {
                    // The property IdTyp maps to column idTyp.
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

                    // Seeds three types with keys 1 to 3, the only values a ChangeLog.IdTyp can
                    // hold, since that foreign key is required.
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

            // Second pass: relationships. A ChangeLog belongs to one Software and one Typ, both
            // required, and optionally to one Plattform. Each parent lists its entries through a
            // collection named ChangeLog. The fixed constraint names become the foreign key names
            // in the database in place of names EF would generate.
            modelBuilder.Entity("A1_Changelog_Model.ChangeLog", b =>
                {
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

                    // With no IsRequired this relationship is optional. A ChangeLog whose
                    // Plattform column is NULL is valid and has no PlattformNavigation.
                    b.HasOne("A1_Changelog_Model.Plattform", "PlattformNavigation")
                        .WithMany("ChangeLog")
                        .HasForeignKey("Plattform")
                        .HasConstraintName("FK_ChangeLog_Plattform");

                    // Registers the three reference navigations by name; Include and lazy loading
                    // address them by these names.
                    b.Navigation("IdSoftwareNavigation");

                    b.Navigation("IdTypNavigation");

                    b.Navigation("PlattformNavigation");
                });

            // Both CurrentRelease relationships are required, matching the NOT NULL columns above.
            // Later migrations that drop or rename these foreign keys refer to them by the
            // constraint names given here, exactly as written.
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

            // All three Feedback relationships are optional, matching the nullable foreign key
            // columns. A Feedback may point at a type, a software and a platform, or at none of
            // them.
            modelBuilder.Entity("A1_Changelog_Model.Feedback", b =>
                {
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

                    // These are the reference navigations on Feedback for the three relationships
                    // just declared.
                    b.Navigation("FeedbackTypNavigation");

                    b.Navigation("IdSoftwareNavigation");

                    b.Navigation("PlattformNavigation");
                });

            // The inverse end of the FeedbackTyp relationship: each FeedbackTyp lists its Feedback
            // rows.
            modelBuilder.Entity("A1_Changelog_Model.FeedbackTyp", b =>
                {
                    b.Navigation("Feedback");
                });

            // Plattform is the principal in three relationships, so it carries three collections:
            // ChangeLog, CurrentReleases and Feedback. Each is the WithMany end of a HasOne call
            // above.
            modelBuilder.Entity("A1_Changelog_Model.Plattform", b =>
                {
                    b.Navigation("ChangeLog");

                    b.Navigation("CurrentReleases");

                    b.Navigation("Feedback");
                });

            // Software is likewise the principal for ChangeLog, CurrentRelease and Feedback, with
            // one collection for each.
            modelBuilder.Entity("A1_Changelog_Model.Software", b =>
                {
                    b.Navigation("ChangeLog");

                    b.Navigation("CurrentReleases");

                    b.Navigation("Feedback");
                });

            // Typ is the principal only for ChangeLog, so it has a single collection.
            modelBuilder.Entity("A1_Changelog_Model.Typ", b =>
                {
                    b.Navigation("ChangeLog");
                });
#pragma warning restore 612, 618
        }
    }
}
