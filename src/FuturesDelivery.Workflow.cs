/*
 * Forwards each save, delete, confirm and cancel-confirm request on a futures delivery to the
 * matching IDocumentDbHelper<FuturesDelivery> call and returns its bool-and-string tuple
 * unchanged. These methods add no checks of their own, so what each operation does is decided by
 * the helper.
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
    public partial class FuturesDelivery : BaseTable, IDocument<FuturesDelivery>, IWorkForm
    {
        /// <summary>
        /// 保存数据
        /// <para>文件名：FuturesDelivery.Workflow.cs</para>
        /// </summary>
        public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<FuturesDelivery> dbHelper, IPrincipal user, EditMethod oper)
        {
            // Passes the whole instance with oper, so the helper sees the current in-memory state,
            // including any FuturesDeliveryDetails list attached to it.
            return await dbHelper.SaveAsync(this, user, oper);
        }

        /// <summary>
        /// 删除数据
        /// <para>文件名：FuturesDelivery.Workflow.cs</para>
        /// </summary>
        public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<FuturesDelivery> dbHelper, IPrincipal user)
        {
            // Only the key is passed, so unsaved edits on this instance play no part in the
            // delete.
            return await dbHelper.DeleteAsync(ID, user);
        }

        /// <summary>
        /// 确认
        /// <para>文件名：FuturesDelivery.Workflow.cs</para>
        /// </summary>
        public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<FuturesDelivery> dbHelper, IPrincipal user)
        {
            // Confirm gets the full instance, unlike cancel-confirm below, which works from ID
            // alone.
            return await dbHelper.ConfirmAsync(this, user);
        }

        /// <summary>
        /// 取消确认
        /// <para>文件名：FuturesDelivery.Workflow.cs</para>
        /// </summary>
        public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<FuturesDelivery> dbHelper, IPrincipal user)
        {
            return await dbHelper.CancelConfirmAsync(this.ID, user);
        }
    }
}
