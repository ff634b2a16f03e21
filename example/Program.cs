// Reads work notices from the JSON file named on the command line, validates them, and saves,
// confirms and finishes the valid ones through an in-memory helper, as a caller of the library does.
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Text.Json;
using MelsaZo.DBTools;
using MelsaZo.Models;

var notices = JsonSerializer.Deserialize<List<WorkNotify>>(File.ReadAllText(args[0]));
var store = new InMemoryWorkNotifyStore();
var user = new GenericPrincipal(new GenericIdentity("example"), null);

foreach (var notice in notices)
{
    var errors = new List<ValidationResult>();
    if (!Validator.TryValidateObject(notice, new ValidationContext(notice), errors, validateAllProperties: true))
    {
        Console.WriteLine($"{notice.ID} is invalid:");
        errors.ForEach(error => Console.WriteLine($"  {error.ErrorMessage}"));
        continue;
    }
    var saved = await notice.SaveAsync(store, user, EditMethod.Insert);
    Print(notice.ID, "save", saved);
    if (!saved.Item1)
    {
        continue;
    }
    Print(notice.ID, "confirm", await notice.ConfirmAsync(store, user));
    Print(notice.ID, "finish", await notice.FinishAsync(store, user));
}

Console.WriteLine(JsonSerializer.Serialize(store.Documents.Values, new JsonSerializerOptions { WriteIndented = true }));

static void Print(string id, string step, Tuple<bool, string> answer) =>
    Console.WriteLine($"{id} {step}: {answer.Item1} {answer.Item2}");

/// <summary>
/// Stands in for the caller's database layer, which the library leaves to its callers: keeps the
/// work notices in a dictionary by ID, and refuses to insert an ID it already holds.
/// </summary>
class InMemoryWorkNotifyStore : IDocumentDbHelper<WorkNotify>, IFinishDbHelper
{
    public Dictionary<string, WorkNotify> Documents { get; } = new();

    public Task<Tuple<bool, string>> SaveAsync(WorkNotify document, IPrincipal user, EditMethod oper)
    {
        if (oper == EditMethod.Insert && Documents.ContainsKey(document.ID))
        {
            return Answer(false, $"work notice {document.ID} already exists");
        }
        Documents[document.ID] = document;
        return Answer(true, "saved");
    }

    public Task<Tuple<bool, string>> DeleteAsync(string id, IPrincipal user) =>
        Documents.Remove(id) ? Answer(true, "deleted") : NotHeld(id);

    public Task<Tuple<bool, string>> ConfirmAsync(WorkNotify document, IPrincipal user) => Held(document.ID, "confirmed");

    public Task<Tuple<bool, string>> CancelConfirmAsync(string id, IPrincipal user) => Held(id, "confirm cancelled");

    public Task<Tuple<bool, string>> FinishAsync(string id, IPrincipal user) => Held(id, "finished");

    private Task<Tuple<bool, string>> Held(string id, string done) => Documents.ContainsKey(id) ? Answer(true, done) : NotHeld(id);

    private static Task<Tuple<bool, string>> NotHeld(string id) => Answer(false, $"no work notice {id}");

    private static Task<Tuple<bool, string>> Answer(bool ok, string message) => Task.FromResult(Tuple.Create(ok, message));
}
