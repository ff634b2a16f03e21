/*
 * Forwards the futures move document's save, delete, confirm and cancel-confirm to
 * IDocumentDbHelper<FuturesMove> and returns the helper's bool-and-string tuple as is. The helper
 * alone decides what each operation does.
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
    public partial class FuturesMove : BaseTable, IDocument<FuturesMove>, IWorkForm
    {
        /// <summary>
        /// 保存数据
        /// <para>文件名：FuturesMove.Workflow.cs</para>
        /// </summary>
        public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<FuturesMove> dbHelper, IPrincipal user, EditMethod oper)
        {
            // The full instance goes along with oper, and how oper changes the save is up to the
            // helper.
            return await dbHelper.SaveAsync(this, user, oper);
        }

        /// <summary>
        /// 删除数据
        /// <para>文件名：FuturesMove.Workflow.cs</para>
        /// </summary>
        public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<FuturesMove> dbHelper, IPrincipal user)
        {
            // Delete is keyed on ID only, and no field values of this instance are sent.
            return await dbHelper.DeleteAsync(ID, user);
        }

        /// <summary>
        /// 确认
        /// <para>文件名：FuturesMove.Workflow.cs</para>
        /// </summary>
        public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<FuturesMove> dbHelper, IPrincipal user)
        {
            return await dbHelper.ConfirmAsync(this, user);
        }

        /// <summary>
        /// 取消确认
        /// <para>文件名：FuturesMove.Workflow.cs</para>
        /// </summary>
        public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<FuturesMove> dbHelper, IPrincipal user)
        {
            // Cancel-confirm, like delete, sends only ID, so nothing else on this object reaches
            // the helper.
            return await dbHelper.CancelConfirmAsync(this.ID, user);
        }
    }
}
