/*
 * Describes to EF Core the whole database model as it stands once the AddA1CampusApp migration has
 * run, which EF compares with the current model to work out the next migration. BuildTargetModel
 * first sets database-wide options, then declares each entity's columns, key, indexes, table and
 * seed rows. Only in a second pass over the same entities does it wire up foreign keys and
 * navigations, so every referenced entity is already declared. Entities are named by string, not
 * by CLR type, so this model does not depend on the current classes. The seed rows here must stay
 * in step with the inserts and deletes in the migration's Up and Down.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace A1_Changelog_Model.Migrations
{
    [DbContext(typeof(A1ChangelogContext))]
    [Migration("20240606063703_AddA1CampusApp")]
    partial class AddA1CampusApp
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Latin1_General_CI_AS makes text comparisons in the database case-insensitive but
            // accent-sensitive, so a lookup on a Bezeichnung value matches regardless of letter
            // case. 128 is the SQL Server identifier limit EF respects when it shortens long key
            // and index names.
            modelBuilder
                .UseCollation("Latin1_General_CI_AS")
                .HasAnnotation("ProductVersion", "8.0.6")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // Makes SQL Server IDENTITY the default way int keys get their values; each entity
            // below also states this for its own key.
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            // Each ChangeLog row holds a required Bezeichnung, an optional long Beschreibung, a
            // date, a Major/Minor/Revision version and two bit flags, and it references a
            // software, a type and optionally a platform. No property here sets a column name, so
            // each column carries its property's name.
            modelBuilder.Entity("A1_Changelog_Model.ChangeLog", b =>
                {
                    // The database fills the key on insert, so new entities are added with Id left
                    // at 0 and EF reads the assigned value back after saving.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // IDENTITY with the default seed and increment of 1, so the first row inserted
                    // into an empty table gets Id 1.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    // With no IsRequired and no length, Beschreibung becomes a nullable
                    // nvarchar(max) column, so an entry may omit it and it is not held to the
                    // 500-character cap the other texts have.
                    b.Property<string>("Beschreibung")
                        .HasColumnType("nvarchar(max)");

                    // Bezeichnung is NOT NULL and capped at 500 characters; under default settings
                    // SQL Server rejects a longer value instead of cutting it off.
                    b.Property<string>("Bezeichnung")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    // A non-nullable DateTime gives a NOT NULL datetime2 column; an unset Datum is
                    // stored as DateTime's minimum value, which datetime2 can hold, unlike the
                    // older datetime type.
                    b.Property<DateTime>("Datum")
                        .HasColumnType("datetime2");

                    // Although the CLR type is int?, IsRequired makes IdSoftware a NOT NULL
                    // column, so a ChangeLog with no software cannot be saved; the nullable type
                    // only lets an unsaved object start without one.
                    b.Property<int?>("IdSoftware")
                        .IsRequired()
                        .HasColumnType("int");

                    // Same pattern as IdSoftware: nullable in code, NOT NULL in the table.
                    b.Property<int?>("IdTyp")
                        .IsRequired()
                        .HasColumnType("int");

                    // IsPublic is the column that the paired Up adds; rows that existed before it
                    // get false from that migration's default value.
                    b.Property<bool>("IsPublic")
                        .HasColumnType("bit");

                    // Major, Minor and Revision together form a version, for example 1, 1 and 1
                    // for 1.1.1. Each is a NOT NULL int with no range check, so negative numbers
                    // are stored as given.
                    b.Property<int>("Major")
                        .HasColumnType("int");

                    b.Property<int>("Minor")
                        .HasColumnType("int");

                    // Unlike IdSoftware and IdTyp, Plattform is left optional, so the column is
                    // nullable and an entry may have no platform; it is also the foreign-key
                    // column to the Plattform table.
                    b.Property<int?>("Plattform")
                        .HasColumnType("int");

                    // Released is a NOT NULL bit, false unless the code sets it.
                    b.Property<bool>("Released")
                        .HasColumnType("bit");

                    b.Property<int>("Revision")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // Each foreign-key column gets its own non-unique index, which speeds
                    // filtering entries by software, type or platform and the checks SQL Server
                    // makes when a referenced row is deleted.
                    b.HasIndex("IdSoftware");

                    b.HasIndex("IdTyp");

                    b.HasIndex("Plattform");

                    // A null schema places the table in the database user's default schema.
                    b.ToTable("ChangeLog", (string)null);
                });

            // CurrentRelease stores a Major/Minor/Revision version for each pairing of a software
            // and a platform. The key is a separate identity column, and the model declares no
            // unique index over the pair, so one row per pair is held only by the seed and the
            // code that writes here.
            modelBuilder.Entity("A1_Changelog_Model.CurrentRelease", b =>
                {
                    // The key column is named explicitly, but the name equals the property name,
                    // so the table column is also IdCurrentRelease.
                    b.Property<int>("IdCurrentRelease")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("IdCurrentRelease");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("IdCurrentRelease"));

                    b.Property<int>("Major")
                        .HasColumnType("int");

                    b.Property<int>("Minor")
                        .HasColumnType("int");

                    // PlattformId and SoftwareId follow the int?-but-required pattern: every
                    // release row must reference both a platform and a software.
                    b.Property<int?>("PlattformId")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<int>("Revision")
                        .HasColumnType("int");

                    b.Property<int?>("SoftwareId")
                        .IsRequired()
                        .HasColumnType("int");

                    b.HasKey("IdCurrentRelease");

                    // Each foreign key is indexed on its own; there is no combined index over both
                    // columns.
                    b.HasIndex("PlattformId");

                    b.HasIndex("SoftwareId");

                    b.ToTable("CurrentRelease", (string)null);

                    // Seeds 36 rows at version 1.1.1, one for each of the 12 seeded software ids
                    // on each of the 3 seeded platform ids. Keys are explicit and not in pair
                    // order: platform 1 holds 1–5, 16, 19–21, 28, 31 and 34, platform 2 holds
                    // 6–10, 17, 22–24, 29, 32 and 35, and platform 3 holds 11–15, 18, 25–27, 30,
                    // 33 and 36, using each key from 1 to 36 once. For example, software 6 has
                    // keys 16, 17 and 18. A new seed row needs an unused key such as 37.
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

            // Feedback rows mirror ChangeLog's shape: a required Bezeichnung and date, a
            // Major/Minor/Revision version, a required software and an optional platform. They add
            // a required feedback type, a nullable float score, a user name, two optional long
            // texts and a bit flag.
            modelBuilder.Entity("A1_Changelog_Model.Feedback", b =>
                {
                    // The key property and the column are both spelled FeddbackId, so LINQ queries
                    // and raw SQL must use that exact name.
                    b.Property<int>("FeddbackId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("FeddbackId");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("FeddbackId"));

                    // Bearbeitet is a NOT NULL bit, so every row holds true or false, never null.
                    b.Property<bool>("Bearbeitet")
                        .HasColumnType("bit");

                    // Benutzer may be null but, when present, is limited to 500 characters.
                    b.Property<string>("Benutzer")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    // Bewertung is a nullable single-precision real, so a missing score is null
                    // rather than 0, and digits beyond about seven significant places are lost.
                    b.Property<float?>("Bewertung")
                        .HasColumnType("real");

                    b.Property<string>("Bezeichnung")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<DateTime>("Datum")
                        .HasColumnType("datetime2");

                    // IdFeedbackTyp and IdSoftware are int? in code but NOT NULL in the table, so
                    // each feedback row must reference an existing feedback type and software.
                    b.Property<int?>("IdFeedbackTyp")
                        .IsRequired()
                        .HasColumnType("int");

                    b.Property<int?>("IdSoftware")
                        .IsRequired()
                        .HasColumnType("int");

                    // Kommentar and KommentarIntern are both optional, unbounded nvarchar(max)
                    // texts.
                    b.Property<string>("Kommentar")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("KommentarIntern")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("Major")
                        .HasColumnType("int");

                    b.Property<int>("Minor")
                        .HasColumnType("int");

                    // Plattform is optional here too and is the foreign-key column to the
                    // Plattform table.
                    b.Property<int?>("Plattform")
                        .HasColumnType("int");

                    b.Property<int>("Revision")
                        .HasColumnType("int");

                    b.HasKey("FeddbackId");

                    // Each foreign-key column is indexed on its own, as in ChangeLog.
                    b.HasIndex("IdFeedbackTyp");

                    b.HasIndex("IdSoftware");

                    b.HasIndex("Plattform");

                    b.ToTable("Feedback", (string)null);
                });

            // FeedbackTyp is the lookup table that Feedback.IdFeedbackTyp must point to; its key
            // maps to a column spelled idFeedbackTyp with a lower-case first letter, which raw SQL
            // has to use.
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

                    b.ToTable("FeedbackTyp", (string)null);

                    // Seeds keys 1 to 3. Because the keys are explicit, a fourth type added here
                    // needs key 4 or higher, and renaming a row here makes the next migration
                    // update that row.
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

            // Plattform is a lookup of named platforms with key column idPlattform; ChangeLog and
            // Feedback reference it optionally, while CurrentRelease requires it.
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

                    b.ToTable("Plattform", (string)null);

                    // Seeds keys 1 to 3, the only platform ids that the CurrentRelease seed uses,
                    // so removing one of these rows would break those seeded foreign keys.
                    b.HasData(
                        new
                        {
                            IdPlattform = 1,
                            Bezeichnung = "Portal Alpha"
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

            // Software is the table that ChangeLog, Feedback and CurrentRelease all require a
            // reference to; its key maps to the lower-case column id, the same name the paired Up
            // uses when it inserts row 12.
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

                    b.ToTable("Software", (string)null);

                    // Seeds ids 1 to 12. Id 12 is the row the paired Up inserts and Down deletes,
                    // so it must stay in step with those calls, and each id here has three
                    // CurrentRelease rows above.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            Bezeichnung = "NORVARIO-Verwaltung"
                        },
                        new
                        {
                            Id = 2,
                            Bezeichnung = "NORVARIO-Interessent"
                        },
                        new
                        {
                            Id = 3,
                            Bezeichnung = "NORVARIO-Analyse"
                        },
                        new
                        {
                            Id = 4,
                            Bezeichnung = "NORVARIO-Revision"
                        },
                        new
                        {
                            Id = 5,
                            Bezeichnung = "NORVARIO-Online-Campus"
                        },
                        new
                        {
                            Id = 6,
                            Bezeichnung = "NORVARIO-Mailer"
                        },
                        new
                        {
                            Id = 7,
                            Bezeichnung = "NORVARIO-Dozenten-Campus"
                        },
                        new
                        {
                            Id = 8,
                            Bezeichnung = "NORVARIO-Aktionen"
                        },
                        new
                        {
                            Id = 9,
                            Bezeichnung = "NORVARIO-Bildungspartner-Campus"
                        },
                        new
                        {
                            Id = 10,
                            Bezeichnung = "NORVARIO-DMS"
                        },
                        new
                        {
                            Id = 11,
                            Bezeichnung = "NORVARIO-Azubi-Backend"
                        },
                        new
                        {
                            Id = 12,
                            Bezeichnung = "NORVARIO-Campus-App"
                        });
                });

            // Typ is the lookup that ChangeLog.IdTyp must reference; its key column is spelled
            // idTyp, and it is seeded with keys 1 to 3.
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

            // Relationships sit in a second block for an entity already declared above, and EF
            // merges both blocks into one entity. Software and Typ are required, so their
            // foreign-key columns are NOT NULL, while Plattform is optional. The constraint names
            // are set explicitly, so they stay exactly as the database has them.
            modelBuilder.Entity("A1_Changelog_Model.ChangeLog", b =>
                {
                    // Each HasOne/WithMany pair joins the navigation on this side to the named
                    // collection on the other, here IdSoftwareNavigation with Software.ChangeLog,
                    // so both describe a single foreign key rather than two.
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

                    // With no IsRequired, the Plattform column stays nullable and an entry without
                    // a platform is valid.
                    b.HasOne("A1_Changelog_Model.Plattform", "PlattformNavigation")
                        .WithMany("ChangeLog")
                        .HasForeignKey("Plattform")
                        .HasConstraintName("FK_ChangeLog_Plattform");

                    // Registers the three reference navigations, so EF can load the related
                    // software, type and platform together with a ChangeLog.
                    b.Navigation("IdSoftwareNavigation");

                    b.Navigation("IdTypNavigation");

                    b.Navigation("PlattformNavigation");
                });

            // Both CurrentRelease relationships are required. Their constraint names are spelled
            // FK_CurrenRelease_… and must match the database exactly, because a different name
            // here would make the next migration drop and recreate the constraints.
            modelBuilder.Entity("A1_Changelog_Model.CurrentRelease", b =>
                {
                    // The navigation is named Plattform, the same as the target type, while the
                    // foreign key is the separate PlattformId property.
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

            // Feedback has the same three relationships as ChangeLog, with FeedbackTyp in place of
            // Typ; type and software are required, and platform is optional.
            modelBuilder.Entity("A1_Changelog_Model.Feedback", b =>
                {
                    // The type navigation here is named FeedbackTypNavigation, while the software
                    // navigation keeps the IdSoftwareNavigation form.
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

            // The remaining blocks only register the collection side of relationships defined
            // above; they add no columns, keys or constraints.
            modelBuilder.Entity("A1_Changelog_Model.FeedbackTyp", b =>
                {
                    b.Navigation("Feedback");
                });

            // Plattform and Software are each referenced from three tables, so each holds three
            // collections: ChangeLog, CurrentReleases and Feedback.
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

            // Typ is referenced only by ChangeLog, so it has a single collection.
            modelBuilder.Entity("A1_Changelog_Model.Typ", b =>
                {
                    b.Navigation("ChangeLog");
                });
#pragma warning restore 612, 618
        }
    }
}
