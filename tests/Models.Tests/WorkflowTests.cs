/*
 * Checks that documents pass each workflow step to the helper they are given and return its answer
 * as is. A RecordingHelper stands in for the data layer. The tests call steps through the
 * interface types, then compare the recorded calls, in order, with the expected ones. Save and
 * Confirm pass the document itself; Delete, CancelConfirm, Finish, Calculate, Publish and
 * Unpublish pass only its ID. The last test finds every IDocument<> type by reflection and runs
 * the same check on each of them.
 */
using System.Reflection;
using System.Security.Principal;
using MelsaZo.Models.Transport;

namespace MelsaZo.Models.Tests;

public class WorkflowTests
{
    /// <summary>
    /// A single shared principal, so the recorded User values can be compared against it by
    /// reference.
    /// </summary>
    private static readonly IPrincipal User = new GenericPrincipal(new GenericIdentity("clerk"), null);

    [Fact]
    public async Task DocumentStepsReachTheHelperAndItsAnswerComesBackUnchanged()
    {
        var notice = new WorkNotify { ID = "WN-1", Code = "WN-2026-001" };
        IDocument<WorkNotify> document = notice;
        var helper = new RecordingHelper<WorkNotify>();

        Assert.Same(helper.Answer, await document.SaveAsync(helper, User, EditMethod.Update));
        Assert.Same(helper.Answer, await document.DeleteAsync(helper, User));
        Assert.Same(helper.Answer, await document.ConfirmAsync(helper, User));
        // The answer is switched to a failure before the last step, which shows that a failing
        // result is also passed through and not replaced.
        helper.Answer = Tuple.Create(false, "not confirmed");
        Assert.Same(helper.Answer, await document.CancelConfirmAsync(helper, User));

        // Assert.Equal compares the two sequences element by element, so call order matters; null
        // in the Oper slot marks calls that take no edit method.
        Assert.Equal(new (string, object, object, IPrincipal)[]
        {
            ("Save", notice, EditMethod.Update, User),
            ("Delete", "WN-1", null, User),
            ("Confirm", notice, null, User),
            ("CancelConfirm", "WN-1", null, User),
        }, helper.Calls);
    }

    [Fact]
    public async Task FinishHandsTheHelperTheId()
    {
        IFinish document = new WorkNotify { ID = "WN-2" };
        var helper = new RecordingHelper<WorkNotify>();

        Assert.Same(helper.Answer, await document.FinishAsync(helper, User));

        var call = Assert.Single(helper.Calls);
        Assert.Equal(("Finish", "WN-2"), (call.Call, call.Arg));
    }

    [Fact]
    public async Task StoreFeePreviewIsCalculatedByItsId()
    {
        ICalculate fee = new StoreFee { ID = "SF-1" };
        var helper = new RecordingHelper<StoreFee>();

        Assert.Same(helper.Answer, await fee.CalculateAsync(helper, User));

        var call = Assert.Single(helper.Calls);
        Assert.Equal(("Calculate", "SF-1"), (call.Call, call.Arg));
    }

    [Fact]
    public async Task TransportTaskIsPublishedAndUnpublishedByItsId()
    {
        IPublish task = new TransportTask { ID = "TT-1" };
        var helper = new RecordingHelper<TransportTask>();

        await task.PublishAsync(helper, User);
        await task.UnpublishAsync(helper, User);

        Assert.Equal(new[] { ("Publish", (object)"TT-1"), ("Unpublish", "TT-1") }, helper.Calls.Select(c => (c.Call, c.Arg)));
    }

    [Fact]
    public async Task NewDocumentsReachSaveInTheirStartingStatus()
    {
#pragma warning disable CS0618 // TransportPlan is marked obsolete, yet still opens as a draft
        // Each new document is saved once, and the Status of the object the helper received is
        // read back; the document types start in different DocumentStatus members.
        Assert.Equal(DocumentStatus.DRAFT, (await Saved(new TransportPlan())).Status);
#pragma warning restore CS0618
        Assert.Equal(DocumentStatus.DRAFT, (await Saved(new TransportRouteGroup())).Status);
        Assert.Equal(DocumentStatus.草稿, (await Saved(new FertilizerTransportArragement())).Status);
        Assert.Equal(DocumentStatus.编辑, (await Saved(new TransportArragement())).Status);
        Assert.Equal(DocumentStatus.Incomplete, (await Saved(new CustomsApply())).Status);
    }

    /// <summary>
    /// Assert.Single also fails if SaveAsync reached the helper other than exactly once.
    /// </summary>
    private static async Task<T> Saved<T>(T document) where T : IDocument<T>
    {
        var helper = new RecordingHelper<T>();
        await document.SaveAsync(helper, User, EditMethod.Insert);
        return (T)Assert.Single(helper.Calls).Arg;
    }

    [Fact]
    public async Task EveryDocumentHandsEachStepToItsHelper()
    {
        // Collects every type that implements a closed IDocument<> in the assembly that holds
        // BaseTable.
        var documents = typeof(BaseTable).Assembly.GetTypes()
            .Where(t => t.GetInterfaces().Any(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IDocument<>)))
            .ToList();
        var check = typeof(WorkflowTests).GetMethod(nameof(HandsEachStep), BindingFlags.NonPublic | BindingFlags.Static);

        // The count pins down the set of document types, so adding or removing one means changing
        // 37 here.
        Assert.Equal(37, documents.Count);
        foreach (var type in documents)
        {
            // HandsEachStep is closed over each found type by reflection. MakeGenericMethod throws
            // if a type breaks its constraints, for example by lacking a public parameterless
            // constructor.
            await (Task)check.MakeGenericMethod(type).Invoke(null, null);
        }
    }

    private static async Task HandsEachStep<T>() where T : BaseTable, IDocument<T>, new()
    {
        var document = new T { ID = typeof(T).Name };
        var helper = new RecordingHelper<T>();

        await document.SaveAsync(helper, User, EditMethod.Insert);
        await document.DeleteAsync(helper, User);
        await document.ConfirmAsync(helper, User);
        await document.CancelConfirmAsync(helper, User);
        // Finish is both called and expected only for IFinish types, so one check covers documents
        // with and without it.
        if (document is IFinish finish)
        {
            await finish.FinishAsync(helper, User);
        }

        var expected = new List<(string, object, object, IPrincipal)>
        {
            ("Save", document, EditMethod.Insert, User),
            ("Delete", document.ID, null, User),
            ("Confirm", document, null, User),
            ("CancelConfirm", document.ID, null, User),
        };
        if (document is IFinish)
        {
            expected.Add(("Finish", document.ID, null, User));
        }
        Assert.Equal(expected, helper.Calls);
    }
}
