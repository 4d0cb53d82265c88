  /*
   * Adds a CurrentRelease table that holds one major, minor and revision version per pair of
   * platform and software, with required foreign keys to the Plattform and Software tables. Up
   * creates the table, seeds fifteen rows, rewrites five Software labels and adds indexes on both
   * key columns. Down drops the table and restores the old labels. BuildTargetModel does not run
   * against the database. It describes the whole model as it stands after this step, and EF Core
   * compares that description with the code model when the next migration is generated.
   */
  using System;
  using Microsoft.EntityFrameworkCore;
  using Microsoft.EntityFrameworkCore.Infrastructure;
  using Microsoft.EntityFrameworkCore.Metadata;
  using Microsoft.EntityFrameworkCore.Migrations;

  namespace A1_Changelog_Model.Migrations;

  /// <summary>
  /// The DbContext attribute ties this migration to A1ChangelogContext. The Migration attribute
  /// gives the ID that EF Core sorts migrations by and records in its history table once Up has
  /// run.
  /// </summary>
  [DbContext(typeof(A1ChangelogContext))]
  [Migration("20210211145453_CurrentReleases")]
  public class CurrentReleases : Migration
  {
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
      // Each column is a non-null int, so an insert must supply every value. Only IdCurrentRelease
      // carries the SqlServer identity annotation, with seed 1 and step 1. The foreign keys below
      // need the Plattform and Software tables, with their idPlattform and id columns, to exist
      // before this runs.
      migrationBuilder.CreateTable(
        name: "CurrentRelease",
        columns: table => new
        {
          IdCurrentRelease = table.Column<int>(
            type: "int",
            nullable: false,
            defaultValueSql: null, 
            comment: null
            ).Annotation(
            "SqlServer:Identity", 
            "1, 1"
            ),
          Major = table.Column<int>(
            type: "int",
            nullable: false,
            defaultValueSql: null, 
            comment: null
            ),
          Minor = table.Column<int>(
            type: "int",
            nullable: false,
            defaultValueSql: null, 
            comment: null
            ),
          Revision = table.Column<int>(
            type: "int",
            nullable: false,
            defaultValueSql: null, 
            comment: null
            ),
          PlattformId = table.Column<int>(
            type: "int",
            nullable: false,
            defaultValueSql: null, 
            comment: null
            ),
          SoftwareId = table.Column<int>(
            type: "int",
            nullable: false,
            defaultValueSql: null, 
            comment: null
            )
          },
        constraints: table =>
        {
          // The primary key name must match the one EF Core derives from the snapshot's HasKey, or
          // later migrations would try to rename it.
          table.PrimaryKey(
            "PK_CurrentRelease", 
            x => x.IdCurrentRelease
            );
          // Restrict on delete means a Plattform row still referenced by a CurrentRelease row
          // cannot be deleted. NoAction on update leaves key changes to the database's default
          // check. The constraint name must match the HasConstraintName string in BuildTargetModel
          // character for character.
          table.ForeignKey(
            name: "FK_CurrenRelease_Plattform", 
            column: x => x.PlattformId, 
            principalTable: "Plattform",
            principalColumn: "idPlattform",
            onUpdate: ReferentialAction.NoAction,
            onDelete: ReferentialAction.Restrict
            );
          // This references Software through its column "id". Restrict blocks deleting a Software
          // row while any CurrentRelease row points to it.
          table.ForeignKey(
            name: "FK_CurrenRelease_Software", 
            column: x => x.SoftwareId, 
            principalTable: "Software",
            principalColumn: "id",
            onUpdate: ReferentialAction.NoAction,
            onDelete: ReferentialAction.Restrict
            );
        }
        );

      // The rows are listed out of key order, but each one gives its key explicitly, so the order
      // does not matter. The keys follow IdCurrentRelease = (PlattformId − 1) × 5 + SoftwareId;
      // for example, the row {8, 1, 1, 2, 1, 3} is platform 2, software 3, giving 5 + 3 = 8. Every
      // row starts at version 1.1.1. An insert fails if platforms 1–3 or software 1–5 are missing,
      // because the foreign keys are checked.
      migrationBuilder.InsertData(
        table: "CurrentRelease",
        columns: new[] { "IdCurrentRelease", "Major", "Minor", "PlattformId", "Revision", "SoftwareId" },
        values: new object[,]
        {
          { 1, 1, 1, 1, 1, 1 },
          { 15, 1, 1, 3, 1, 5 },
          { 14, 1, 1, 3, 1, 4 },
          { 13, 1, 1, 3, 1, 3 },
          { 12, 1, 1, 3, 1, 2 },
          { 11, 1, 1, 3, 1, 1 },
          { 9, 1, 1, 2, 1, 4 },
          { 10, 1, 1, 2, 1, 5 },
          { 7, 1, 1, 2, 1, 2 },
          { 6, 1, 1, 2, 1, 1 },
          { 5, 1, 1, 1, 1, 5 },
          { 4, 1, 1, 1, 1, 4 },
          { 3, 1, 1, 1, 1, 3 },
          { 2, 1, 1, 1, 1, 2 },
          { 8, 1, 1, 2, 1, 3 }
        }
        );

      // Each of these five UpdateData calls changes one Software label, picked by its id, from the
      // spaced form to the hyphenated form. This keeps the database in line with the Software
      // HasData in BuildTargetModel, which lists the hyphenated names.
      migrationBuilder.UpdateData(
        table: "Software",
        keyColumn: "id",
        keyValue: 1,
        column: "Bezeichnung",
        value: "A1-Verwaltung"
        );

      migrationBuilder.UpdateData(
        table: "Software",
        keyColumn: "id",
        keyValue: 2,
        column: "Bezeichnung",
        value: "A1-Interessent"
        );

      migrationBuilder.UpdateData(
        table: "Software",
        keyColumn: "id",
        keyValue: 3,
        column: "Bezeichnung",
        value: "A1-Analyse"
        );

      migrationBuilder.UpdateData(
        table: "Software",
        keyColumn: "id",
        keyValue: 4,
        column: "Bezeichnung",
        value: "A1-Revision"
        );

      migrationBuilder.UpdateData(
        table: "Software",
        keyColumn: "id",
        keyValue: 5,
        column: "Bezeichnung",
        value: "A1-Online-Campus"
        );

      // The index names follow EF Core's IX_Table_Column convention, which matches the snapshot's
      // HasIndex entries. Indexing each foreign key column speeds up lookups and the checks made
      // when a Plattform or Software row is deleted.
      migrationBuilder.CreateIndex(
        name: "IX_CurrentRelease_PlattformId",
        table: "CurrentRelease",
        column: "PlattformId"
        );

      migrationBuilder.CreateIndex(
        name: "IX_CurrentRelease_SoftwareId",
        table: "CurrentRelease",
        column: "SoftwareId"
        );
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
      // Dropping the table also removes its seeded rows, its two foreign keys and both indexes.
      // That is why Down has no separate DropIndex or DeleteData calls.
      migrationBuilder.DropTable(
        name: "CurrentRelease"
        );

      // These five calls undo the label changes in Up for ids 1 to 5, putting back the form with a
      // space after the prefix. Only the first space changes, so the last label keeps its inner
      // hyphen.
      migrationBuilder.UpdateData(
        table: "Software",
        keyColumn: "id",
        keyValue: 1,
        column: "Bezeichnung",
        value: "A1 Verwaltung"
        );

      migrationBuilder.UpdateData(
        table: "Software",
        keyColumn: "id",
        keyValue: 2,
        column: "Bezeichnung",
        value: "A1 Interessent"
        );

      migrationBuilder.UpdateData(
        table: "Software",
        keyColumn: "id",
        keyValue: 3,
        column: "Bezeichnung",
        value: "A1 Analyse"
        );

      migrationBuilder.UpdateData(
        table: "Software",
        keyColumn: "id",
        keyValue: 4,
        column: "Bezeichnung",
        value: "A1 Revision"
        );

      migrationBuilder.UpdateData(
        table: "Software",
        keyColumn: "id",
        keyValue: 5,
        column: "Bezeichnung",
        value: "A1 Online-Campus"
        );
    }

    /// <inheritdoc />
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
      // These model-wide annotations record the case-insensitive Latin1 collation and the
      // 128-character identifier limit of SQL Server. They also make identity columns the default
      // way key values are generated.
      modelBuilder
        .HasAnnotation("Relational:Collation", "Latin1_General_CI_AS")
        .HasAnnotation("Relational:MaxIdentifierLength", 128)
        .HasAnnotation("ProductVersion", "5.0.3")
        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

      // ChangeLog entities are described by name strings, not by CLR types, so the snapshot still
      // holds if those classes are later changed.
      modelBuilder.Entity(
        "A1_Changelog_Model.ChangeLog", b =>
        {
          // ValueGeneratedOnAdd together with the identity strategy means the database assigns Id
          // on insert, so new ChangeLog rows should leave it unset.
          b.Property<int>("Id")
            .ValueGeneratedOnAdd()
            .HasColumnType("int")
            .HasAnnotation(
              "SqlServer:ValueGenerationStrategy", 
              SqlServerValueGenerationStrategy.IdentityColumn
              );

          b.Property<string>("Beschreibung")
            .HasColumnType("nvarchar(max)");

          b.Property<string>("Bezeichnung")
            .IsRequired()
            .HasMaxLength(500)
            .HasColumnType("nvarchar(500)");

          b.Property<DateTime>("Datum")
            .HasColumnType("datetime2");

          // IdSoftware and IdTyp are nullable ints in code, but IsRequired makes their columns NOT
          // NULL. So a ChangeLog with either one null cannot be saved.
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

          // Here Plattform is a scalar foreign key column, not a navigation. It has no IsRequired,
          // so a ChangeLog may have no platform. In CurrentRelease the same name means the
          // navigation, and the key is PlattformId.
          b.Property<int?>("Plattform")
            .HasColumnType("int");

          b.Property<bool>("Released")
            .HasColumnType("bit");

          b.Property<int>("Revision")
            .HasColumnType("int");

          // Unlike the other entities, ChangeLog's Id has no HasColumnName, so its column keeps
          // the property name.
          b.HasKey(
            "Id"
            );

          b.HasIndex(
            "IdSoftware"
            );

          b.HasIndex(
            "IdTyp"
            );

          b.HasIndex(
            "Plattform"
            );

          b.ToTable(
            "ChangeLog"
            );
        }
        );

      // This block must stay in step with the CreateTable call in Up. If a column type,
      // nullability or name differs, the next generated migration will contain an unwanted change
      // to this table.
      modelBuilder.Entity(
        "A1_Changelog_Model.CurrentRelease", b =>
        {
          // HasColumnName repeats the property name, so the column is still IdCurrentRelease and
          // matches the primary key built in Up.
          b.Property<int>("IdCurrentRelease")
            .ValueGeneratedOnAdd()
            .HasColumnType("int")
            .HasColumnName("IdCurrentRelease")
            .HasAnnotation(
              "SqlServer:ValueGenerationStrategy", 
              SqlServerValueGenerationStrategy.IdentityColumn
              );

          b.Property<int>("Major")
            .HasColumnType("int");

          b.Property<int>("Minor")
            .HasColumnType("int");

          // PlattformId and SoftwareId are typed int? but marked required, which matches the
          // non-null columns created in Up.
          b.Property<int?>("PlattformId")
            .IsRequired()
            .HasColumnType("int");

          b.Property<int>("Revision")
            .HasColumnType("int");

          b.Property<int?>("SoftwareId")
            .IsRequired()
            .HasColumnType("int");

          b.HasKey(
            "IdCurrentRelease"
            );

          b.HasIndex(
            "PlattformId"
            );

          b.HasIndex(
            "SoftwareId"
            );

          b.ToTable(
            "CurrentRelease"
            );

          // This seed data must hold the same fifteen rows as the InsertData call in Up. If a
          // value differs here, the next migration will emit an UpdateData or DeleteData for that
          // row. For example, id 11 is platform 3, software 1.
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
            }
            );
        }
        );

      // Plattform's key property is IdPlattform, but its column is idPlattform, which is the
      // principalColumn that the foreign keys in Up point to.
      modelBuilder.Entity(
        "A1_Changelog_Model.Plattform", b =>
        {
          b.Property<int>("IdPlattform")
            .ValueGeneratedOnAdd()
            .HasColumnType("int")
            .HasColumnName("idPlattform")
            .HasAnnotation(
              "SqlServer:ValueGenerationStrategy", 
              SqlServerValueGenerationStrategy.IdentityColumn
              );

          b.Property<string>("Bezeichnung")
            .IsRequired()
            .HasMaxLength(500)
            .HasColumnType("nvarchar(500)");

          b.HasKey(
            "IdPlattform"
            );

          b.ToTable(
            "Plattform"
            );

          // These are platform ids 1 to 3, the only values the CurrentRelease seed uses for
          // PlattformId.
          b.HasData(
            new
            {
              IdPlattform = 1,
              Bezeichnung = "Veltara"
            },
            new
            {
              IdPlattform = 2,
              Bezeichnung = "Kranmoor"
            },
            new
            {
              IdPlattform = 3,
              Bezeichnung = "Studieninstitut"
            }
            );
        }
        );

      // Software's property Id is stored in a column named lower-case "id", which is the target of
      // both FK_ChangeLog_Software and FK_CurrenRelease_Software.
      modelBuilder.Entity(
        "A1_Changelog_Model.Software", b =>
        {
          b.Property<int>("Id")
            .ValueGeneratedOnAdd()
            .HasColumnType("int")
            .HasColumnName("id")
            .HasAnnotation(
              "SqlServer:ValueGenerationStrategy", 
              SqlServerValueGenerationStrategy.IdentityColumn
              );

          b.Property<string>("Bezeichnung")
            .IsRequired()
            .HasMaxLength(500)
            .HasColumnType("nvarchar(500)");

          b.HasKey(
            "Id"
            );

          b.ToTable(
            "Software"
            );

          // These labels are the values written by Up. Keeping them identical stops the next
          // migration from producing another UpdateData on Software.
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
            }
            );
        }
        );

      // Typ gives each ChangeLog entry its category. It is seeded with ids 1 to 3, and
      // ChangeLog.IdTyp must point to one of them.
      modelBuilder.Entity(
        "A1_Changelog_Model.Typ", b =>
        {
          b.Property<int>("IdTyp")
            .ValueGeneratedOnAdd()
            .HasColumnType("int")
            .HasColumnName("idTyp")
            .HasAnnotation(
              "SqlServer:ValueGenerationStrategy", 
              SqlServerValueGenerationStrategy.IdentityColumn
              );

          b.Property<string>("Bezeichnung")
            .IsRequired()
            .HasMaxLength(500)
            .HasColumnType("nvarchar(500)");

          b.HasKey(
            "IdTyp"
            );

          b.ToTable(
            "Typ"
            );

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
            }
            );
        }
        );

      // Relationships are set in a second pass over each entity, after every entity type above has
      // been declared, so both ends exist by the time they are linked.
      modelBuilder.Entity(
        "A1_Changelog_Model.ChangeLog", b =>
        {
          // Each Software has many ChangeLog entries, reached through IdSoftwareNavigation. The
          // key is IdSoftware and it is required.
          b.HasOne(
            "A1_Changelog_Model.Software", 
            "IdSoftwareNavigation"
            )
            .WithMany(
              "ChangeLog"
              )
            .HasForeignKey(
              "IdSoftware"
              )
            .HasConstraintName(
              "FK_ChangeLog_Software"
              )
            .IsRequired();

          b.HasOne(
            "A1_Changelog_Model.Typ", 
            "IdTypNavigation"
            )
            .WithMany(
              "ChangeLog"
              )
            .HasForeignKey(
              "IdTyp"
              )
            .HasConstraintName(
              "FK_ChangeLog_Typ"
              )
            .IsRequired();

          // This relationship has no IsRequired, so the foreign key on the nullable Plattform
          // column is optional and a ChangeLog row can exist without a platform.
          b.HasOne(
            "A1_Changelog_Model.Plattform", 
            "PlattformNavigation"
            )
            .WithMany(
              "ChangeLog"
              )
            .HasForeignKey(
              "Plattform"
              )
            .HasConstraintName(
              "FK_ChangeLog_Plattform"
              );

          // The three Navigation calls register the reference properties declared in the HasOne
          // calls, so EF Core knows them as navigations on ChangeLog.
          b.Navigation(
            "IdSoftwareNavigation"
          );

          b.Navigation(
            "IdTypNavigation"
          );

          b.Navigation(
            "PlattformNavigation"
          );
        }
        );

      // CurrentRelease depends on both Plattform and Software. Each principal exposes a
      // CurrentReleases collection, and the constraint names here must match the ones created in
      // Up.
      modelBuilder.Entity(
        "A1_Changelog_Model.CurrentRelease", b =>
        {
          // In this entity "Plattform" is the navigation and PlattformId is the key, the opposite
          // of how ChangeLog uses those names.
          b.HasOne(
            "A1_Changelog_Model.Plattform", 
            "Plattform"
            )
            .WithMany(
              "CurrentReleases"
              )
            .HasForeignKey(
              "PlattformId"
              )
            .HasConstraintName(
              "FK_CurrenRelease_Plattform"
              )
            .IsRequired();

          b.HasOne(
            "A1_Changelog_Model.Software", 
            "Software"
            )
            .WithMany(
              "CurrentReleases"
              )
            .HasForeignKey(
              "SoftwareId"
              )
            .HasConstraintName(
              "FK_CurrenRelease_Software"
              )
            .IsRequired();

          b.Navigation(
            "Plattform"
          );

          b.Navigation(
            "Software"
          );
        }
        );

      // Plattform and Software each carry two collections, ChangeLog and CurrentReleases, which
      // are the inverse ends of the relationships set above.
      modelBuilder.Entity(
        "A1_Changelog_Model.Plattform", b =>
        {
          b.Navigation(
            "ChangeLog"
          );

          b.Navigation(
            "CurrentReleases"
          );
        }
        );

      modelBuilder.Entity(
        "A1_Changelog_Model.Software", b =>
        {
          b.Navigation(
            "ChangeLog"
          );

          b.Navigation(
            "CurrentReleases"
          );
        }
        );

      // Typ has only the ChangeLog collection, because CurrentRelease has no link to Typ.
      modelBuilder.Entity(
        "A1_Changelog_Model.Typ", b =>
        {
          b.Navigation(
            "ChangeLog"
          );
        }
        );
    }
  }
