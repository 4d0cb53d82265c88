/*
 * Reads a change entry from three command-line arguments and validates it against the model's
 * annotations. If it passes, it stores the entry through the context and prints every stored entry
 * of the same software with its software and type names. It returns 2 for a wrong argument count
 * and 1 for failed validation.
 */
using System.ComponentModel.DataAnnotations;
using A1_Changelog_Model;
using Microsoft.EntityFrameworkCore;

// Plays the caller's part: it hands the context its options. SQLite stands in for SQL Server,
// which these machines can't run.
if (args.Length != 3)
{
    Console.WriteLine("usage: <Bezeichnung> <software id> <type id>");
    return 2;
}

var options = new DbContextOptionsBuilder<A1ChangelogContext>()
    .UseSqlite("Data Source=changelog.db")
    .Options;
using var db = new A1ChangelogContext(options);
db.Database.EnsureCreated();

var entry = new ChangeLog
{
    Bezeichnung = args[0],
    IdSoftware = int.TryParse(args[1], out var software) ? software : null,
    IdTyp = int.TryParse(args[2], out var typ) ? typ : null
};

var errors = new List<ValidationResult>();
if (!Validator.TryValidateObject(entry, new ValidationContext(entry), errors, true))
{
    foreach (var error in errors)
        Console.WriteLine(error.ErrorMessage);
    return 1;
}

db.ChangeLog.Add(entry);
db.SaveChanges();

foreach (var c in db.ChangeLog.Include(c => c.IdSoftwareNavigation).Include(c => c.IdTypNavigation)
             .Where(c => c.IdSoftware == entry.IdSoftware).OrderBy(c => c.Id))
    Console.WriteLine($"{c.IdSoftwareNavigation.Bezeichnung} {c.Version} {c.IdTypNavigation.Bezeichnung}: {c.Bezeichnung}");
return 0;
