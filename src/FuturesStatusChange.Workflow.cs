/*
 * Forwards the futures status change document's save, delete, confirm and cancel-confirm to
 * IDocumentDbHelper<FuturesStatusChange> and passes back its tuple. How each operation behaves
 * depends on the helper.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Security.Principal;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using MelsaZo.DBTools;

namespace MelsaZo.Models
{
    public partial class FuturesStatusChange : BaseTable, IDocument<FuturesStatusChange>, IWorkForm
    {
        /// <summary>
        /// 保存数据
        /// <para>文件名：FuturesStatusChange.Workflow.cs</para>
        /// </summary>
        public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<FuturesStatusChange> dbHelper, IPrincipal user, EditMethod oper)
        {
            // Saving sends the full instance along with oper, including FuturesStatusChangeDetails
            // if that list is set.
            return await dbHelper.SaveAsync(this, user, oper);
        }

        /// <summary>
        /// 删除数据
        /// <para>文件名：FuturesStatusChange.Workflow.cs</para>
        /// </summary>
        public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<FuturesStatusChange> dbHelper, IPrincipal user)
        {
            // Deletes by ID only.
            return await dbHelper.DeleteAsync(ID, user);
        }

        /// <summary>
        /// 确认
        /// <para>文件名：FuturesStatusChange.Workflow.cs</para>
        /// </summary>
        public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<FuturesStatusChange> dbHelper, IPrincipal user)
        {
            // Confirm hands over the object itself.
            return await dbHelper.ConfirmAsync(this, user);
        }

        /// <summary>
        /// 取消确认
        /// <para>文件名：FuturesStatusChange.Workflow.cs</para>
        /// </summary>
        public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<FuturesStatusChange> dbHelper, IPrincipal user)
        {
            // Cancel-confirm identifies the record by ID only.
            return await dbHelper.CancelConfirmAsync(this.ID, user);
        }
    }
}
