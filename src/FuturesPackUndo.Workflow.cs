/*
 * Forwards each workflow operation of a futures pack undo document to its
 * IDocumentDbHelper<FuturesPackUndo> counterpart and returns the tuple as is. The class adds no
 * checks of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using System.Security.Principal;
using MelsaZo.DBTools;
namespace MelsaZo.Models
{
    public partial class FuturesPackUndo : BaseTable, IDocument<FuturesPackUndo>, IWorkForm
    {
        /// <summary>
        /// 保存数据
        /// <para>文件名：FuturesPackUndo.Workflow.cs</para>
        /// </summary>
        public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<FuturesPackUndo> dbHelper, IPrincipal user, EditMethod oper)
        {
            // The full undo record, including its FuturesPackId, is handed over together with
            // oper.
            return await dbHelper.SaveAsync(this, user, oper);
        }

        /// <summary>
        /// 删除数据
        /// <para>文件名：FuturesPackUndo.Workflow.cs</para>
        /// </summary>
        public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<FuturesPackUndo> dbHelper, IPrincipal user)
        {
            // Deletion sends only the key.
            return await dbHelper.DeleteAsync(ID, user);
        }

        /// <summary>
        /// 确认
        /// <para>文件名：FuturesPackUndo.Workflow.cs</para>
        /// </summary>
        public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<FuturesPackUndo> dbHelper, IPrincipal user)
        {
            // Confirm receives the instance itself, with FuturesPackId included.
            return await dbHelper.ConfirmAsync(this, user);
        }

        /// <summary>
        /// 取消确认
        /// <para>文件名：FuturesPackUndo.Workflow.cs</para>
        /// </summary>
        public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<FuturesPackUndo> dbHelper, IPrincipal user)
        {
            // Only ID is sent, as in delete.
            return await dbHelper.CancelConfirmAsync(this.ID, user);
        }
    }
}
