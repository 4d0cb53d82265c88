/*
 * Records the first schema step for the changelog context. Up creates three lookup tables, each
 * with an identity key and a 500-character name, then the ChangeLog table, whose required software
 * and type links and optional platform link all refuse deletes of a referenced row. Up then seeds
 * the lookup rows with fixed ids and indexes each foreign key column, and Down removes the four
 * tables again. BuildTargetModel describes the model as it stands after this step, which the
 * migrations tooling compares against the next model to work out the following step, so it has to
 * agree with what Up builds.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace A1_Changelog_Model.Migrations
{
    /// <summary>
    /// First step of the history: creates the lookup tables Plattform, Software and Typ with their
    /// seed rows and the ChangeLog table that references them. CurrentReleases builds on these.
    /// </summary>
    [DbContext(typeof(A1ChangelogContext))]
    [Migration("20210127093000_InitialCreate")]
    public class InitialCreate : Migration
    {
        /// <summary>
        /// Builds the tables in dependency order; the seed inserts follow all CreateTable calls,
        /// and the indexes come last since they don't depend on the rows.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The identity annotation makes SQL Server generate idPlattform starting at 1 and
            // rising by 1; the column name starts lower-case while the model's property is
            // IdPlattform, joined through HasColumnName in BuildTargetModel.
            migrationBuilder.CreateTable(
                name: "Plattform",
                columns: table => new
                {
                    idPlattform = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Bezeichnung = table.Column<string>(type: "nvarchar(500)", maxLength: 500, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Plattform", x => x.idPlattform);
                });

            // Software names its key column lower-case id, which the model maps to the property
            // Id.
            migrationBuilder.CreateTable(
                name: "Software",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Bezeichnung = table.Column<string>(type: "nvarchar(500)", maxLength: 500, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Software", x => x.id);
                });

            // Typ follows the same pattern, with the column idTyp mapped to the property IdTyp.
            migrationBuilder.CreateTable(
                name: "Typ",
                columns: table => new
                {
                    idTyp = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Bezeichnung = table.Column<string>(type: "nvarchar(500)", maxLength: 500, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Typ", x => x.idTyp);
                });

            // ChangeLog comes last because its foreign keys need the three tables above.
            migrationBuilder.CreateTable(
                name: "ChangeLog",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Bezeichnung = table.Column<string>(type: "nvarchar(500)", maxLength: 500, nullable: false),
                    Beschreibung = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    IdSoftware = table.Column<int>(type: "int", nullable: false),
                    IdTyp = table.Column<int>(type: "int", nullable: false),
                    Plattform = table.Column<int>(type: "int", nullable: true),
                    Datum = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Major = table.Column<int>(type: "int", nullable: false),
                    Minor = table.Column<int>(type: "int", nullable: false),
                    Revision = table.Column<int>(type: "int", nullable: false),
                    Released = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    // Id is the only key; IdSoftware and IdTyp are not null, so every entry must
                    // name a software and a type, while a null Plattform leaves the entry without
                    // a platform.
                    table.PrimaryKey("PK_ChangeLog", x => x.Id);
                    // Restrict makes the database reject deleting any platform, software or type
                    // row that an entry still points to; the tests rely on this for software.
                    table.ForeignKey(
                        name: "FK_ChangeLog_Plattform",
                        column: x => x.Plattform,
                        principalTable: "Plattform",
                        principalColumn: "idPlattform",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ChangeLog_Software",
                        column: x => x.IdSoftware,
                        principalTable: "Software",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ChangeLog_Typ",
                        column: x => x.IdTyp,
                        principalTable: "Typ",
                        principalColumn: "idTyp",
                        onDelete: ReferentialAction.Restrict);
                });

            // Seed rows carry explicit ids so later steps and code can refer to a lookup row by
            // number; the same rows appear in HasData in BuildTargetModel, and the two must stay
            // in step or the next generated step would try to reconcile them.
            migrationBuilder.InsertData(
                table: "Plattform",
                columns: new[] { "idPlattform", "Bezeichnung" },
                values: new object[,]
                {
                    { 1, "Birkenhain" },
                    { 2, "DORBEDEX" },
                    { 3, "Studieninstitut" }
                });

            // The spaced names are what CurrentReleases renames and what its Down restores.
            migrationBuilder.InsertData(
                table: "Software",
                columns: new[] { "id", "Bezeichnung" },
                values: new object[,]
                {
                    { 1, "A1 Verwaltung" },
                    { 2, "A1 Interessent" },
                    { 3, "A1 Analyse" },
                    { 4, "A1 Revision" },
                    { 5, "A1 Online-Campus" }
                });

            // Typ ids 1 to 3 are the values callers pass as IdTyp; an id with no row here fails on
            // the foreign key when the entry is saved.
            migrationBuilder.InsertData(
                table: "Typ",
                columns: new[] { "idTyp", "Bezeichnung" },
                values: new object[,]
                {
                    { 1, "Feature" },
                    { 2, "BugFix" },
                    { 3, "Task" }
                });

            // SQL Server doesn't index foreign key columns by itself, so each link column gets its
            // own index for lookups by software, type or platform and for the checks that run when
            // a referenced row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_ChangeLog_IdSoftware",
                table: "ChangeLog",
                column: "IdSoftware");

            migrationBuilder.CreateIndex(
                name: "IX_ChangeLog_IdTyp",
                table: "ChangeLog",
                column: "IdTyp");

            migrationBuilder.CreateIndex(
                name: "IX_ChangeLog_Plattform",
                table: "ChangeLog",
                column: "Plattform");
        }

        /// <summary>
        /// Undoes Up completely, including the seed rows, which vanish with their tables.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // ChangeLog holds the foreign keys, so it goes first.
            migrationBuilder.DropTable(
                name: "ChangeLog");

            // The three lookup tables don't reference each other, so once ChangeLog is gone their
            // order here doesn't matter.
            migrationBuilder.DropTable(
                name: "Plattform");

            migrationBuilder.DropTable(
                name: "Software");

            migrationBuilder.DropTable(
                name: "Typ");
        }

        /// <summary>
        /// Snapshot of the model after Up, written against string type names so it stays
        /// independent of the current entity classes.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Latin1_General_CI_AS makes text comparisons on SQL Server case-insensitive and
            // accent-sensitive, which affects name lookups in queries; identity columns are the
            // default value generation.
            modelBuilder
                .HasAnnotation("Relational:Collation", "Latin1_General_CI_AS")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("ProductVersion", "5.0.3")
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            modelBuilder.Entity("A1_Changelog_Model.ChangeLog", b =>
                {
                    // Id is generated by the database on insert, so a new entry leaves it at 0 and
                    // receives the real value when saved.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Beschreibung")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Bezeichnung")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<DateTime>("Datum")
                        .HasColumnType("datetime2");

                    // IdSoftware and IdTyp are int? in the class but required here: the column
                    // stays not null, while the nullable property lets an unset value reach
                    // validation as null instead of 0, as Program.cs does for an unparsable id.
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

                    // Plattform has no IsRequired, matching the nullable column and the optional
                    // relationship below.
                    b.Property<int?>("Plattform")
                        .HasColumnType("int");

                    b.Property<bool>("Released")
                        .HasColumnType("bit");

                    b.Property<int>("Revision")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("IdSoftware");

                    b.HasIndex("IdTyp");

                    b.HasIndex("Plattform");

                    b.ToTable("ChangeLog");
                });

            modelBuilder.Entity("A1_Changelog_Model.Plattform", b =>
                {
                    // The property IdPlattform maps onto the column idPlattform; without
                    // HasColumnName the model would expect a column spelled like the property.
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

                    // HasData keys the seed by IdPlattform, the property name, not the column
                    // name.
                    b.HasData(
                        new
                        {
                            IdPlattform = 1,
                            Bezeichnung = "Birkenhain"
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

                    // These names are the model's state at this step and must equal the InsertData
                    // values in Up.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            Bezeichnung = "A1 Verwaltung"
                        },
                        new
                        {
                            Id = 2,
                            Bezeichnung = "A1 Interessent"
                        },
                        new
                        {
                            Id = 3,
                            Bezeichnung = "A1 Analyse"
                        },
                        new
                        {
                            Id = 4,
                            Bezeichnung = "A1 Revision"
                        },
                        new
                        {
                            Id = 5,
                            Bezeichnung = "A1 Online-Campus"
                        });
                });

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

            // Each relationship names its constraint explicitly so the model matches the
            // constraints created in Up; software and type are required, platform is optional.
            modelBuilder.Entity("A1_Changelog_Model.ChangeLog", b =>
                {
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

                    // With no IsRequired the platform link is optional, so an entry with a null
                    // Plattform loads with a null PlattformNavigation.
                    b.HasOne("A1_Changelog_Model.Plattform", "PlattformNavigation")
                        .WithMany("ChangeLog")
                        .HasForeignKey("Plattform")
                        .HasConstraintName("FK_ChangeLog_Plattform");

                    b.Navigation("IdSoftwareNavigation");

                    b.Navigation("IdTypNavigation");

                    b.Navigation("PlattformNavigation");
                });

            // Each lookup entity exposes a ChangeLog collection, the inverse side of the WithMany
            // calls above.
            modelBuilder.Entity("A1_Changelog_Model.Plattform", b =>
                {
                    b.Navigation("ChangeLog");
                });

            modelBuilder.Entity("A1_Changelog_Model.Software", b =>
                {
                    b.Navigation("ChangeLog");
                });

            modelBuilder.Entity("A1_Changelog_Model.Typ", b =>
                {
                    b.Navigation("ChangeLog");
                });
#pragma warning restore 612, 618
        }
    }
}
