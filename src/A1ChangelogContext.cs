/*
 * Maps changelog, feedback and release data to a relational database through EF Core, and fills
 * the lookup tables with fixed rows. The context gets its provider and connection from the options
 * passed to the constructor and exposes one set per table. OnModelCreating sets keys, column
 * names, string limits and foreign keys that the entity classes' naming conventions alone would
 * not produce. Lookup rows for platforms, software, change types, operating systems and feedback
 * types are seeded with fixed keys, and the release seed points at those keys, so the two must
 * change together. Migrations built from this model create the tables and insert, update or delete
 * the seeded rows.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

namespace A1_Changelog_Model
{
    /// <summary>
    /// The class sets no provider or connection string itself, so both come only from the options
    /// given to the constructor.
    /// </summary>
    public class A1ChangelogContext : DbContext
    {
        // Konstruktor, der die Optionen für den DbContext entgegennimmt
        public A1ChangelogContext(DbContextOptions<A1ChangelogContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// By EF Core convention each table takes the name of its DbSet property, for example
        /// ChangeLog or Plattform.
        /// </summary>
        public virtual DbSet<ChangeLog> ChangeLog { get; set; }
        public virtual DbSet<CurrentRelease> CurrentRelease { get; set; }
        public virtual DbSet<Plattform> Plattform { get; set; }
        public virtual DbSet<Software> Software { get; set; }

        public virtual DbSet<Feedback> Feedback { get; set; }
        public virtual DbSet<Typ> Typ { get; set; }
        public virtual DbSet<Os> Os { get; set; }
        public virtual DbSet<FeedbackTyp> FeedbackTyp { get; set; }

        /// <summary>
        /// EF runs this once per context type when it builds the model and caches the result. A
        /// change here reaches an existing database only through a new migration.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Sets the default collation for the database. With this SQL Server collation, string
            // comparisons run in the database ignore case but not accents.
            modelBuilder.HasAnnotation("Relational:Collation", "Latin1_General_CI_AS");

            // ChangeLog keeps its key by convention because its key property is named Id. Only the
            // text length and the four lookup relationships are set here.
            modelBuilder.Entity<ChangeLog>(entity =>
            {
                // IsRequired makes the column NOT NULL and HasMaxLength sets it to 500 characters.
                // The [Required] attribute on the class does not check length, so a longer value
                // fails only when the database rejects it on SaveChanges.
                entity.Property(e => e.Bezeichnung)
                    .IsRequired()
                    .HasMaxLength(500);

                // ClientSetNull: when a tracked Software is deleted, EF sets IdSoftware to null on
                // the ChangeLog rows it has loaded. The database constraint does not cascade, so
                // rows that are not loaded block the delete.
                entity.HasOne(d => d.IdSoftwareNavigation)
                    .WithMany(p => p.ChangeLog)
                    .HasForeignKey(d => d.IdSoftware)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_ChangeLog_Software");

                entity.HasOne(d => d.IdTypNavigation)
                    .WithMany(p => p.ChangeLog)
                    .HasForeignKey(d => d.IdTyp)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_ChangeLog_Typ");

                entity.HasOne(d => d.IdOsNavigation)
                    .WithMany(p => p.ChangeLog)
                    .HasForeignKey(d => d.IdOs)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_ChangeLog_Os");

                // No OnDelete here. The foreign key is a nullable int, so EF Core's default for
                // this optional relationship applies, which is also ClientSetNull.
                entity.HasOne(d => d.PlattformNavigation)
                    .WithMany(p => p.ChangeLog)
                    .HasForeignKey(d => d.Plattform)
                    .HasConstraintName("FK_ChangeLog_Plattform");
            });

            // The key property is spelled FeddbackId, which matches neither Id nor FeedbackId. EF
            // Core would therefore find no key by convention, and the explicit HasKey is what
            // gives Feedback its primary key.
            modelBuilder.Entity<Feedback>(entity =>
            {
                // Primärschlüssel explizit setzen
                entity.HasKey(e => e.FeddbackId);

                // The column name equals the property name, so this line only restates the default
                // mapping.
                entity.Property(e => e.FeddbackId).HasColumnName("FeddbackId");
                entity.Property(e => e.Bezeichnung)
                    .IsRequired()
                    .HasMaxLength(500);

                // Benutzer is optional but limited to 500 characters. Kommentar and
                // KommentarIntern get no limit here, so they take the provider's unbounded string
                // type.
                entity.Property(e => e.Benutzer)
                    .HasMaxLength(500);

                entity.HasOne(d => d.IdSoftwareNavigation)
                    .WithMany(p => p.Feedback)
                    .HasForeignKey(d => d.IdSoftware)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Feedback_Software");

                entity.HasOne(d => d.FeedbackTypNavigation)
                    .WithMany(p => p.Feedback)
                    .HasForeignKey(d => d.IdFeedbackTyp)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Feedback_FeedbackTyp");

                // Plattform is optional here, as it is for ChangeLog, so deleting a platform uses
                // the default ClientSetNull rule.
                entity.HasOne(d => d.PlattformNavigation)
                    .WithMany(p => p.Feedback)
                    .HasForeignKey(d => d.Plattform)
                    .HasConstraintName("FK_Feedback_Plattform");
            });


            // Plattform, Typ, Os, FeedbackTyp and CurrentRelease name their keys Id plus the type
            // name, which convention does not recognize, so each needs HasKey. The first four also
            // map that key to a column starting with a lowercase letter.
            modelBuilder.Entity<Plattform>(entity =>
            {
                entity.HasKey(e => e.IdPlattform);

                entity.Property(e => e.IdPlattform).HasColumnName("idPlattform");

                entity.Property(e => e.Bezeichnung)
                    .IsRequired()
                    .HasMaxLength(500);
            });

            // Statisches Seed für Plattform
            modelBuilder.Entity<Plattform>().HasData(
                new Plattform { IdPlattform = 1, Bezeichnung = "Birkenhain" },
                new Plattform { IdPlattform = 2, Bezeichnung = "DORBEDEX" },
                new Plattform { IdPlattform = 3, Bezeichnung = "Studieninstitut"}
            );

            modelBuilder.Entity<Software>(entity =>
            {
                // The key Id is found by convention, so only its column name changes, to lowercase
                // id.
                entity.Property(e => e.Id).HasColumnName("id");

                entity.Property(e => e.Bezeichnung)
                    .IsRequired()
                    .HasMaxLength(500);
            });


            // Seeded rows need explicit keys. A migration compares them with the previous model
            // snapshot and inserts, updates or deletes rows to match, so changing an Id or
            // Bezeichnung here changes stored data. The CurrentRelease seed below refers to keys 1
            // to 12.
            modelBuilder.Entity<Software>().HasData(
                new Software { Id = 1, Bezeichnung = "A1-Verwaltung" },
                new Software { Id = 2, Bezeichnung = "A1-Interessent" },
                new Software { Id = 3, Bezeichnung = "A1-Analyse" },
                new Software { Id = 4, Bezeichnung = "A1-Revision" },
                new Software { Id = 5, Bezeichnung = "A1-Online-Campus" },
                new Software { Id = 6, Bezeichnung = "A1-Mailer" },
                new Software { Id = 7, Bezeichnung = "A1-Dozenten-Campus" },
                new Software { Id = 8, Bezeichnung = "A1-Aktionen" },
                new Software { Id = 9, Bezeichnung = "A1-Bildungspartner-Campus" },
                new Software { Id = 10, Bezeichnung = "A1-DMS" },
                new Software { Id = 11, Bezeichnung="A1-Azubi-Backend" },
                new Software { Id = 12, Bezeichnung="A1-Campus-App" }
            );


            modelBuilder.Entity<Typ>(entity =>
            {
                entity.HasKey(e => e.IdTyp);

                entity.Property(e => e.IdTyp).HasColumnName("idTyp");

                entity.Property(e => e.Bezeichnung)
                    .IsRequired()
                    .HasMaxLength(500);
            });

            // ChangeLog rows that point at these keys block deleting them in the database, because
            // the foreign key does not cascade.
            modelBuilder.Entity<Typ>().HasData(
                new Typ { IdTyp = 1, Bezeichnung = "Feature" },
                new Typ { IdTyp = 2, Bezeichnung = "BugFix"},
                new Typ { IdTyp = 3, Bezeichnung = "Task"}
            );

            modelBuilder.Entity<Os>(entity =>
            {
                entity.HasKey(e => e.IdOs);

                entity.Property(e => e.IdOs).HasColumnName("idOs");

                entity.Property(e => e.Bezeichnung)
                    .IsRequired()
                    .HasMaxLength(500);
            });

            modelBuilder.Entity<Os>().HasData(
                new Os { IdOs = 1, Bezeichnung = "Windows" },
                new Os { IdOs = 2, Bezeichnung = "iOs" },
                new Os { IdOs = 3, Bezeichnung = "Android" }
            );

            modelBuilder.Entity<FeedbackTyp>(entity =>
            {
                entity.HasKey(e => e.IdFeedbackTyp);

                entity.Property(e => e.IdFeedbackTyp).HasColumnName("idFeedbackTyp");

                // This lookup stores its text in Name, not in Bezeichnung as the other lookups do.
                entity.Property(e => e.Name)
                    .IsRequired()
                    .HasMaxLength(500);
            });

            modelBuilder.Entity<FeedbackTyp>().HasData(
                new FeedbackTyp { IdFeedbackTyp = 1, Name = "Anmerkung" },
                new FeedbackTyp { IdFeedbackTyp = 2, Name = "Wunsch" },
                new FeedbackTyp { IdFeedbackTyp = 3, Name = "Fehler" }
            );

            // No unique index is set on SoftwareId and PlattformId, so the database accepts
            // several release rows for the same software and platform.
            modelBuilder.Entity<CurrentRelease>(entity =>
            {
                entity.HasKey(e => e.IdCurrentRelease);

                entity.Property(e => e.IdCurrentRelease).HasColumnName("IdCurrentRelease");

                // Here the navigations are named Software and Plattform, like their types, and the
                // constraint names are fixed exactly as written.
                entity.HasOne(d => d.Software)
                    .WithMany(p => p.CurrentReleases)
                    .HasForeignKey(d => d.SoftwareId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_CurrenRelease_Software");

                // Beziehung zwischen CurrentRelease und Plattform
                entity.HasOne(d => d.Plattform)
                    .WithMany(p => p.CurrentReleases)
                    .HasForeignKey(d => d.PlattformId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_CurrenRelease_Plattform");
            });

            // One row for each software and platform pair: 12 software rows × 3 platforms = 36
            // rows, keys 1 to 36, all at version 1.1.1. A new Software seed gets no release row
            // unless one is added here, and every Software and Plattform key used here must exist
            // in the seeds above.
            modelBuilder.Entity<CurrentRelease>().HasData(
                new CurrentRelease { IdCurrentRelease = 1, PlattformId= 1, Major=1, Minor=1, Revision=1, SoftwareId=1 },
                new CurrentRelease { IdCurrentRelease = 2, PlattformId= 1, Major=1, Minor=1, Revision=1, SoftwareId=2 },
                new CurrentRelease { IdCurrentRelease = 3, PlattformId= 1, Major=1, Minor=1, Revision=1, SoftwareId=3 },
                new CurrentRelease { IdCurrentRelease = 4, PlattformId= 1, Major=1, Minor=1, Revision=1, SoftwareId=4 },
                new CurrentRelease { IdCurrentRelease = 5, PlattformId= 1, Major=1, Minor=1, Revision=1, SoftwareId=5 },
                new CurrentRelease { IdCurrentRelease = 6, PlattformId= 2, Major=1, Minor=1, Revision=1, SoftwareId=1 },
                new CurrentRelease { IdCurrentRelease = 7, PlattformId= 2, Major=1, Minor=1, Revision=1, SoftwareId=2 },
                new CurrentRelease { IdCurrentRelease = 8, PlattformId= 2, Major=1, Minor=1, Revision=1, SoftwareId=3 },
                new CurrentRelease { IdCurrentRelease = 9, PlattformId= 2, Major=1, Minor=1, Revision=1, SoftwareId=4 },
                new CurrentRelease { IdCurrentRelease = 10, PlattformId= 2, Major=1, Minor=1, Revision=1, SoftwareId=5 },
                new CurrentRelease { IdCurrentRelease = 11, PlattformId= 3, Major=1, Minor=1, Revision=1, SoftwareId=1 },
                new CurrentRelease { IdCurrentRelease = 12, PlattformId= 3, Major=1, Minor=1, Revision=1, SoftwareId=2 },
                new CurrentRelease { IdCurrentRelease = 13, PlattformId= 3, Major=1, Minor=1, Revision=1, SoftwareId=3 },
                new CurrentRelease { IdCurrentRelease = 14, PlattformId= 3, Major=1, Minor=1, Revision=1, SoftwareId=4 },
                new CurrentRelease { IdCurrentRelease = 15, PlattformId= 3, Major=1, Minor=1, Revision=1, SoftwareId=5 },
                new CurrentRelease { IdCurrentRelease = 16, PlattformId= 1, Major=1, Minor=1, Revision=1, SoftwareId=6 },
                new CurrentRelease { IdCurrentRelease = 17, PlattformId= 2, Major=1, Minor=1, Revision=1, SoftwareId=6 },
                new CurrentRelease { IdCurrentRelease = 18, PlattformId= 3, Major=1, Minor=1, Revision=1, SoftwareId=6 },
                new CurrentRelease { IdCurrentRelease = 19, PlattformId= 1, Major=1, Minor=1, Revision=1, SoftwareId=7 },
                new CurrentRelease { IdCurrentRelease = 20, PlattformId= 1, Major=1, Minor=1, Revision=1, SoftwareId=8 },
                new CurrentRelease { IdCurrentRelease = 21, PlattformId= 1, Major=1, Minor=1, Revision=1, SoftwareId=9 },
                new CurrentRelease { IdCurrentRelease = 22, PlattformId= 2, Major=1, Minor=1, Revision=1, SoftwareId=7 },
                new CurrentRelease { IdCurrentRelease = 23, PlattformId= 2, Major=1, Minor=1, Revision=1, SoftwareId=8 },
                new CurrentRelease { IdCurrentRelease = 24, PlattformId= 2, Major=1, Minor=1, Revision=1, SoftwareId=9 },
                new CurrentRelease { IdCurrentRelease = 25, PlattformId= 3, Major=1, Minor=1, Revision=1, SoftwareId=7 },
                new CurrentRelease { IdCurrentRelease = 26, PlattformId= 3, Major=1, Minor=1, Revision=1, SoftwareId=8 },
                new CurrentRelease { IdCurrentRelease = 27, PlattformId= 3, Major=1, Minor=1, Revision=1, SoftwareId=9 },
                new CurrentRelease { IdCurrentRelease = 28, PlattformId= 1, Major=1, Minor=1, Revision=1, SoftwareId=10 },
                new CurrentRelease { IdCurrentRelease = 29, PlattformId= 2, Major=1, Minor=1, Revision=1, SoftwareId=10 },
                new CurrentRelease { IdCurrentRelease = 30, PlattformId= 3, Major=1, Minor=1, Revision=1, SoftwareId=10 },
                new CurrentRelease { IdCurrentRelease = 31, PlattformId= 1, Major=1, Minor=1, Revision=1, SoftwareId=11 },
                new CurrentRelease { IdCurrentRelease = 32, PlattformId= 2, Major=1, Minor=1, Revision=1, SoftwareId=11 },
                new CurrentRelease { IdCurrentRelease = 33, PlattformId= 3, Major=1, Minor=1, Revision=1, SoftwareId=11 },
                new CurrentRelease { IdCurrentRelease = 34, PlattformId= 1, Major=1, Minor=1, Revision=1, SoftwareId=12 },
                new CurrentRelease { IdCurrentRelease = 35, PlattformId= 2, Major=1, Minor=1, Revision=1, SoftwareId=12 },
                new CurrentRelease { IdCurrentRelease = 36, PlattformId= 3, Major=1, Minor=1, Revision=1, SoftwareId=12 }
            );
        }
    }
}
