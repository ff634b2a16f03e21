using System.Security.Principal;

namespace MelsaZo.Models
{
    /// <summary>
    /// 单据：the workflow of a document, each step forwarded to the caller's helper.
    /// </summary>
    public interface IDocument<T>
    {
        Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<T> dbHelper, IPrincipal user, EditMethod oper);
        Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<T> dbHelper, IPrincipal user);
        Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<T> dbHelper, IPrincipal user);
        Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<T> dbHelper, IPrincipal user);
    }

    /// <summary>
    /// 完成：a document that can be finished.
    /// </summary>
    public interface IFinish
    {
        Task<Tuple<bool, string>> FinishAsync(IFinishDbHelper dbHelper, IPrincipal user);
    }

    /// <summary>
    /// 计算：a document whose amounts can be calculated (previewed).
    /// </summary>
    public interface ICalculate
    {
        Task<Tuple<bool, string>> CalculateAsync(ICalculateDbHelper dbHelper, IPrincipal user);
    }

    /// <summary>
    /// 发布：a document that can be published and unpublished.
    /// </summary>
    public interface IPublish
    {
        Task<Tuple<bool, string>> PublishAsync(IPublishDbHelper dbHelper, IPrincipal user);
        Task<Tuple<bool, string>> UnpublishAsync(IPublishDbHelper dbHelper, IPrincipal user);
    }

    /// <summary>
    /// 作业单：marks a document as a work form.
    /// </summary>
    public interface IWorkForm
    {
    }
}
