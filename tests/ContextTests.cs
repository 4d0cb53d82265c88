/*
 * Exercises the changelog context against an in-memory SQLite database built from the current
 * model. One test checks the seeded lookup rows and releases. Others write rows in one context and
 * read them back in a fresh one through their navigations, and one checks that a referenced
 * software can't be deleted. The last ones check the German validation messages and the numeric
 * ordering of version numbers.
 */
using System.ComponentModel.DataAnnotations;
using A1_Changelog_Model;
using A1_Changelog_Model.ViewModels;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace A1_Changelog_Model.Tests;

// SQLite in memory stands in for SQL Server; the connection stays open so the database lives as
// long as the test.
public sealed class ContextTests : IDisposable
{
    /// <summary>
    /// The database lives in this one connection, so every context created from _options sees the
    /// same data.
    /// </summary>
    private readonly SqliteConnection _connection = new("Data Source=:memory:");
    private readonly DbContextOptions<A1ChangelogContext> _options;

    public ContextTests()
    {
        _connection.Open();
        _options = new DbContextOptionsBuilder<A1ChangelogContext>().UseSqlite(_connection).Options;
        using var db = NewContext();
        // EnsureCreated builds the tables straight from the model, including every HasData seed,
        // without running the migration classes; xUnit builds a new instance per test, so each
        // test starts from the seeded state.
        db.Database.EnsureCreated();
    }

    public void Dispose() => _connection.Dispose();

    private A1ChangelogContext NewContext() => new(_options);

    [Fact]
    public void Schema_is_created_with_the_seeded_lookup_rows_and_releases()
    {
        using var db = NewContext();
        Assert.Equal(Enumerable.Range(1, 12), db.Software.OrderBy(s => s.Id).Select(s => s.Id));
        Assert.Equal(new[] { "Birkenhain", "DORBEDEX", "Studieninstitut" },
            db.Plattform.OrderBy(p => p.IdPlattform).Select(p => p.Bezeichnung));
        Assert.Equal(new[] { "Feature", "BugFix", "Task" }, db.Typ.OrderBy(t => t.IdTyp).Select(t => t.Bezeichnung));
        Assert.Equal(new[] { "Windows", "iOs", "Android" }, db.Os.OrderBy(o => o.IdOs).Select(o => o.Bezeichnung));
        Assert.Equal(new[] { "Anmerkung", "Wunsch", "Fehler" },
            db.FeedbackTyp.OrderBy(f => f.IdFeedbackTyp).Select(f => f.Name));

        var releases = db.CurrentRelease.ToList();
        // With 12 software rows and 3 platforms, 36 rows whose (software, platform) pairs are all
        // distinct means exactly one release per pair, each at version 1.1.1.
        Assert.Equal(36, releases.Count);
        Assert.Equal(36, releases.Select(r => (r.SoftwareId, r.PlattformId)).Distinct().Count());
        Assert.All(releases, r => Assert.Equal("1.1.1", r.Version));
    }

    [Fact]
    public void Software_enum_names_every_seeded_software_by_its_id()
    {
        using var db = NewContext();
        foreach (var software in db.Software.ToList())
            Assert.Equal(software.Bezeichnung.Replace("-", ""), ((Enums.Software)software.Id).ToString());
    }

    [Fact]
    public void Change_entry_is_read_back_through_its_navigations()
    {
        // Writing in one context and reading in another makes the navigations come from the
        // database rather than from objects still tracked.
        using (var db = NewContext())
        {
            db.ChangeLog.Add(new ChangeLog
            {
                Bezeichnung = "Export", Beschreibung = "CSV", IdSoftware = 10, IdTyp = 2, IdOs = 3, Plattform = 2,
                Major = 2024, Minor = 3, Revision = 7, IsPublic = true
            });
            db.SaveChanges();
        }

        using (var db = NewContext())
        {
            var entry = db.ChangeLog.Include(c => c.IdSoftwareNavigation).Include(c => c.IdTypNavigation)
                .Include(c => c.IdOsNavigation).Include(c => c.PlattformNavigation).Single();
            Assert.Equal("A1-DMS", entry.IdSoftwareNavigation.Bezeichnung);
            Assert.Equal("BugFix", entry.IdTypNavigation.Bezeichnung);
            Assert.Equal("Android", entry.IdOsNavigation.Bezeichnung);
            Assert.Equal("DORBEDEX", entry.PlattformNavigation.Bezeichnung);
            // Major 2024, Minor 3 and Revision 7 are expected as 2024.03.07, so this Version pads
            // minor and revision to two digits.
            Assert.Equal("2024.03.07", entry.Version);
            Assert.True(entry.IsPublic);
        }
    }

    [Fact]
    public void Software_that_change_entries_point_to_cannot_be_deleted()
    {
        using (var db = NewContext())
        {
            // The seeded releases point to the software too; drop them so only the entry holds it.
            db.CurrentRelease.RemoveRange(db.CurrentRelease.Where(r => r.SoftwareId == 12));
            db.ChangeLog.Add(new ChangeLog { Bezeichnung = "Start", IdSoftware = 12, IdTyp = 1 });
            db.SaveChanges();
        }

        using (var db = NewContext())
        {
            // Find loads software 12 and Remove marks it deleted; SaveChanges then fails because
            // the stored entry still references it through the restricting foreign key.
            db.Software.Remove(db.Software.Find(12));
            Assert.Throws<DbUpdateException>(() => db.SaveChanges());
        }
    }

    [Fact]
    public void Feedback_is_stored_with_and_without_user_and_rating()
    {
        using (var db = NewContext())
        {
            // This feedback sets no user, rating, platform or Bearbeitet, so the read-back checks
            // their null and false defaults.
            db.Feedback.Add(new Feedback { Bezeichnung = "Anonym", IdSoftware = 1, IdFeedbackTyp = 3 });
            db.Feedback.Add(new Feedback
            {
                Bezeichnung = "Lob", Benutzer = "mmeier", Bewertung = 4.5f, Kommentar = "Gut", IdSoftware = 2,
                IdFeedbackTyp = 2, Plattform = 3, Bearbeitet = true, KommentarIntern = "erledigt"
            });
            db.SaveChanges();
        }

        using (var db = NewContext())
        {
            var all = db.Feedback.Include(f => f.FeedbackTypNavigation).Include(f => f.IdSoftwareNavigation)
                .Include(f => f.PlattformNavigation).OrderBy(f => f.FeddbackId).ToList();
            Assert.Null(all[0].Benutzer);
            Assert.Null(all[0].Bewertung);
            Assert.Null(all[0].PlattformNavigation);
            Assert.Equal("Fehler", all[0].FeedbackTypNavigation.Name);
            Assert.False(all[0].Bearbeitet);

            Assert.Equal("mmeier", all[1].Benutzer);
            Assert.Equal(4.5f, all[1].Bewertung);
            Assert.Equal("Wunsch", all[1].FeedbackTypNavigation.Name);
            Assert.Equal("A1-Interessent", all[1].IdSoftwareNavigation.Bezeichnung);
            Assert.Equal("Studieninstitut", all[1].PlattformNavigation.Bezeichnung);
            Assert.True(all[1].Bearbeitet);
            Assert.Equal("erledigt", all[1].KommentarIntern);
        }
    }

    [Fact]
    public void Raising_a_current_release_changes_that_row_alone()
    {
        using (var db = NewContext())
        {
            var release = db.CurrentRelease.Single(r => r.SoftwareId == 6 && r.PlattformId == 2);
            release.Major = 2;
            release.Minor = 10;
            db.SaveChanges();
        }

        using (var db = NewContext())
        {
            // AsEnumerable moves the Version filter into memory, so Version is read from the
            // loaded objects instead of being translated to SQL.
            var changed = db.CurrentRelease.Include(r => r.Software).Include(r => r.Plattform).AsEnumerable()
                .Where(r => r.Version != "1.1.1").ToList();
            // Only software 6 on platform 2 was changed: Major 2, Minor 10 and the untouched
            // Revision 1 give 2.10.1, and Assert.Single proves no other row left 1.1.1.
            Assert.Equal("2.10.1", Assert.Single(changed).Version);
            Assert.Equal("A1-Mailer", changed[0].Software.Bezeichnung);
            Assert.Equal("DORBEDEX", changed[0].Plattform.Bezeichnung);
        }
    }

    /// <summary>
    /// Runs every validation attribute, not only Required, and returns the messages in reported
    /// order; the tests compare whole arrays, so order counts.
    /// </summary>
    private static string[] Messages(object model)
    {
        var results = new List<ValidationResult>();
        Validator.TryValidateObject(model, new ValidationContext(model), results, true);
        return results.Select(r => r.ErrorMessage).ToArray();
    }

    [Fact]
    public void Validation_reports_the_missing_values_in_German()
    {
        Assert.Equal(new[] { "Bitte gib die Bezeichnung an.", "Bitte gib die Software an.", "Bitte gib den Typ an." },
            Messages(new ChangeLog()));
        Assert.Equal(new[] { "Bitte gib die Bezeichnung an.", "Bitte gib die Software an.", "Bitte gib den Typ an." },
            Messages(new Feedback { Bezeichnung = "" }));
        Assert.Equal(new[] { "Bitte gib die Plattform an.", "Bitte gib die Software an." },
            Messages(new CurrentRelease()));
        Assert.Equal(new[] { "Bitte gib einen Kommentar ab." }, Messages(new FeedbackItem { Kommentar = "" }));
        Assert.Empty(Messages(new ChangeLog { Bezeichnung = "Export", IdSoftware = 1, IdTyp = 1 }));
    }

    [Fact]
    public void Versionsnummer_orders_numerically_where_the_text_does_not()
    {
        var items = new[]
        {
            new ChangeLogItem { Major = 2, Minor = 10, Revision = 3 },
            new ChangeLogItem { Major = 2, Minor = 9, Revision = 0 }
        };
        // Compared as text, 2.9.0 comes first because at the third character 9 sorts after 1;
        // Versionsnummer puts 2.10.3 first, so it must compare the minor numbers as numbers.
        Assert.Equal("2.9.0", items.OrderByDescending(i => i.Version, StringComparer.Ordinal).First().Version);
        Assert.Equal("2.10.3", items.OrderByDescending(i => i.Versionsnummer).First().Version);
        Assert.True(new FeedbackItem { Major = 2, Minor = 10 }.Versionsnummer > new FeedbackItem { Major = 2, Minor = 9 }.Versionsnummer);
    }
}
