/*
 * Test double for every helper interface. Each call is added to Calls as (name, argument, edit
 * method, user) and is answered with the current Answer. Tests can then check both what a document
 * forwarded and that the answer came back untouched.
 */
using System.Security.Principal;

namespace MelsaZo.Models.Tests;

/// <summary>
/// The caller's part in the tests: records each call it gets and answers with <see cref="Answer"/>.
/// </summary>
public sealed class RecordingHelper<T> : IDocumentDbHelper<T>, IFinishDbHelper, ICalculateDbHelper, IPublishDbHelper
{
    /// <summary>
    /// Only SaveAsync fills Oper; every other call records null, which the expected tuples in the
    /// tests repeat.
    /// </summary>
    public List<(string Call, object Arg, object Oper, IPrincipal User)> Calls { get; } = new();
    public Tuple<bool, string> Answer { get; set; } = Tuple.Create(true, "ok");

    private Task<Tuple<bool, string>> Record(string call, object arg, IPrincipal user, object oper = null)
    {
        Calls.Add((call, arg, oper, user));
        // Returns the Answer instance itself, so tests can use Assert.Same. Setting Answer changes
        // only the calls that come after it.
        return Task.FromResult(Answer);
    }

    public Task<Tuple<bool, string>> SaveAsync(T document, IPrincipal user, EditMethod oper) => Record("Save", document, user, oper);
    public Task<Tuple<bool, string>> DeleteAsync(string id, IPrincipal user) => Record("Delete", id, user);
    public Task<Tuple<bool, string>> ConfirmAsync(T document, IPrincipal user) => Record("Confirm", document, user);
    public Task<Tuple<bool, string>> CancelConfirmAsync(string id, IPrincipal user) => Record("CancelConfirm", id, user);
    public Task<Tuple<bool, string>> FinishAsync(string id, IPrincipal user) => Record("Finish", id, user);
    public Task<Tuple<bool, string>> CalculateAsync(string id, IPrincipal user) => Record("Calculate", id, user);
    public Task<Tuple<bool, string>> PublishAsync(string id, IPrincipal user) => Record("Publish", id, user);
    public Task<Tuple<bool, string>> UnpublishAsync(string id, IPrincipal user) => Record("Unpublish", id, user);
}
