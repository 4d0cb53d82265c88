/*
 * Adds three Software rows with ids 7, 8 and 9, and deletes them again on rollback. Unlike the
 * migration that added id 6, Up inserts no CurrentRelease rows for the new ids, so the seeded
 * release grid still covers software 1 to 6 only. The three inserts do not depend on each other,
 * so their order in Up and Down carries no constraint. BuildTargetModel holds the model after this
 * migration. It differs from the previous snapshot in the three extra Software seed rows and in
 * declaring identity columns through extension methods instead of annotations.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace A1_Changelog_Model.Migrations
{
    /// <summary>
    /// Binds this migration to A1ChangelogContext. Its Migration id sorts after the one that added
    /// software 6, so EF Core applies it later, and the id is stored in the history table once
    /// applied.
    /// </summary>
    [DbContext(typeof(A1ChangelogContext))]
    [Migration("20220519140425_AddSoftware")]
    public class AddSoftware : Migration
    {
        /// <summary>
        /// Each insert writes the key explicitly into the identity column id, so the values match
        /// the Software HasData entries below. If a row already holds one of these ids, the insert
        /// fails on the primary key.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.InsertData(
                table: "Software",
                columns: new[] { "id", "Bezeichnung" },
                values: new object[] { 7, "A1-Dozenten-Campus" });

            // No ChangeLog or CurrentRelease rows are added for ids 7 to 9; any such rows would
            // need their own inserts placed after these.
            migrationBuilder.InsertData(
                table: "Software",
                columns: new[] { "id", "Bezeichnung" },
                values: new object[] { 8, "A1-Aktionen" });

            // Last of the three; all use the table column names id and Bezeichnung, not the
            // property name Id.
            migrationBuilder.InsertData(
                table: "Software",
                columns: new[] { "id", "Bezeichnung" },
                values: new object[] { 9, "A1-Bildungspartner-Campus" });
        }

        /// <summary>
        /// Removes the three rows by key alone. Nothing in this migration refers to them, but
        /// ChangeLog or CurrentRelease rows that point at ids 7, 8 or 9 fall under
        /// FK_ChangeLog_Software or FK_CurrenRelease_Software, which the delete has to satisfy.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DeleteData(
                table: "Software",
                keyColumn: "id",
                keyValue: 7);

            migrationBuilder.DeleteData(
                table: "Software",
                keyColumn: "id",
                keyValue: 8);

            migrationBuilder.DeleteData(
                table: "Software",
                keyColumn: "id",
                keyValue: 9);
        }
        /// <summary>
        /// Snapshot of the model after this migration; EF Core reads it to compute the next
        /// migration and runs nothing from it.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Keeps the same collation and identifier limit as before; ProductVersion records the
            // EF Core version that built this model.
            modelBuilder
                .UseCollation("Latin1_General_CI_AS")
                .HasAnnotation("ProductVersion", "6.0.5")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // Makes identity columns the default key value strategy for the whole model, the same
            // setting the earlier snapshot stored as a SqlServer:ValueGenerationStrategy
            // annotation.
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            modelBuilder.Entity("A1_Changelog_Model.ChangeLog", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Marks Id as an identity column; together with ValueGeneratedOnAdd above,
                    // this means the database supplies the key on insert.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("Beschreibung")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Bezeichnung")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<System.DateTime>("Datum")
                        .HasColumnType("datetime2");

                    // Nullable in the CLR but NOT NULL in the table, like IdTyp below, so every
                    // ChangeLog row names a software and a type.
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

                    // Optional foreign key, so the column accepts NULL for entries with no
                    // platform.
                    b.Property<int?>("Plattform")
                        .HasColumnType("int");

                    b.Property<bool>("Released")
                        .HasColumnType("bit");

                    b.Property<int>("Revision")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // One index per foreign key column of ChangeLog.
                    b.HasIndex("IdSoftware");

                    b.HasIndex("IdTyp");

                    b.HasIndex("Plattform");

                    b.ToTable("ChangeLog");
                });

            modelBuilder.Entity("A1_Changelog_Model.CurrentRelease", b =>
                {
                    b.Property<int>("IdCurrentRelease")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("IdCurrentRelease");

                    // Same identity setup as the other keys, applied through the extension method
                    // instead of an annotation.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("IdCurrentRelease"));

                    b.Property<int>("Major")
                        .HasColumnType("int");

                    b.Property<int>("Minor")
                        .HasColumnType("int");

                    // The two foreign keys are nullable ints in the CLR but required, so both
                    // columns are NOT NULL.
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

                    // The same 18 seed rows as after software 6 was added; key 17, for instance,
                    // still stands for software 6 on platform 2 at version 1.1.1. Software 7, 8
                    // and 9 have no current release here. Adding one takes both an InsertData step
                    // and a HasData entry with matching values, or the next comparison will see a
                    // difference.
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

            // Platform seed rows are unchanged; the key property maps to the column idPlattform.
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

            // The key property Id maps to the column id, which is the name used by InsertData and
            // DeleteData in this migration.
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

                    // Nine seed rows: ids 1 to 6 as before and ids 7, 8 and 9, matching the values
                    // Up inserts. If a name here and in Up differ, the next migration will contain
                    // an update for that row.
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
                        });
                });

            // The three seeded types are unchanged; the key maps to the column idTyp.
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

            // Same relationships as before. In each required one, IsRequired now comes before
            // HasConstraintName, which leaves the resulting model unchanged because the two calls
            // set independent settings.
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

                    // No IsRequired, so ChangeLog.Plattform stays optional and nullable.
                    b.HasOne("A1_Changelog_Model.Plattform", "PlattformNavigation")
                        .WithMany("ChangeLog")
                        .HasForeignKey("Plattform")
                        .HasConstraintName("FK_ChangeLog_Plattform");

                    b.Navigation("IdSoftwareNavigation");

                    b.Navigation("IdTypNavigation");

                    b.Navigation("PlattformNavigation");
                });

            // Both release relationships remain required, and the constraint names must keep the
            // exact spelling used in the database.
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

            // The inverse collections on Plattform, Software and Typ let each be navigated to its
            // ChangeLog rows, and for Plattform and Software also to their CurrentRelease rows.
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

            modelBuilder.Entity("A1_Changelog_Model.Typ", b =>
                {
                    b.Navigation("ChangeLog");
                });
#pragma warning restore 612, 618
        }
    }
}
