using System.Security.Principal;
using MelsaZo.Models;

namespace MelsaZo.DBTools
{
    /// <summary>
    /// 单据数据库操作：implemented by the caller's data layer and handed to a document's workflow
    /// methods. Each call answers (success, message).
    /// </summary>
    public interface IDocumentDbHelper<T>
    {
        Task<Tuple<bool, string>> SaveAsync(T document, IPrincipal user, EditMethod oper);
        Task<Tuple<bool, string>> DeleteAsync(string id, IPrincipal user);
        Task<Tuple<bool, string>> ConfirmAsync(T document, IPrincipal user);
        Task<Tuple<bool, string>> CancelConfirmAsync(string id, IPrincipal user);
    }

    /// <summary>
    /// 完成登记, implemented by the caller's data layer.
    /// </summary>
    public interface IFinishDbHelper
    {
        Task<Tuple<bool, string>> FinishAsync(string id, IPrincipal user);
    }

    /// <summary>
    /// 计算（预览）, implemented by the caller's data layer.
    /// </summary>
    public interface ICalculateDbHelper
    {
        Task<Tuple<bool, string>> CalculateAsync(string id, IPrincipal user);
    }

    /// <summary>
    /// 发布和取消发布, implemented by the caller's data layer.
    /// </summary>
    public interface IPublishDbHelper
    {
        Task<Tuple<bool, string>> PublishAsync(string id, IPrincipal user);
        Task<Tuple<bool, string>> UnpublishAsync(string id, IPrincipal user);
    }
}
