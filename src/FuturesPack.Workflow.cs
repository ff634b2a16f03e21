/*
 * Forwards save, delete, confirm and cancel-confirm of a futures pack to
 * IDocumentDbHelper<FuturesPack> and returns its tuple without inspecting it.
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
    public partial class FuturesPack : BaseTable, IDocument<FuturesPack>, IWorkForm
    {
        /// <summary>
        /// 保存数据
        /// <para>文件名：FuturesPack.Workflow.cs</para>
        /// </summary>
        public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<FuturesPack> dbHelper, IPrincipal user, EditMethod oper)
        {
            // Passes this instance and oper, so any FuturesPackDetails attached in memory go along
            // with it.
            return await dbHelper.SaveAsync(this, user, oper);
        }

        /// <summary>
        /// 删除数据
        /// <para>文件名：FuturesPack.Workflow.cs</para>
        /// </summary>
        public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<FuturesPack> dbHelper, IPrincipal user)
        {
            // Only ID reaches the helper for a delete.
            return await dbHelper.DeleteAsync(ID, user);
        }

        /// <summary>
        /// 确认
        /// <para>文件名：FuturesPack.Workflow.cs</para>
        /// </summary>
        public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<FuturesPack> dbHelper, IPrincipal user)
        {
            // Confirm, like save, hands over the whole object rather than its key.
            return await dbHelper.ConfirmAsync(this, user);
        }

        /// <summary>
        /// 取消确认
        /// <para>文件名：FuturesPack.Workflow.cs</para>
        /// </summary>
        public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<FuturesPack> dbHelper, IPrincipal user)
        {
            // Cancel-confirm is keyed on ID alone.
            return await dbHelper.CancelConfirmAsync(this.ID, user);
        }
    }
}
