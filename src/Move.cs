/*
 * A move document. It records moving one Goods item under a Voyage from FromStockId to ToStockId
 * for a delivery order, along with quantity, package count, weights, move type and status. Save
 * and confirm hand the whole object to an IDocumentDbHelper<Move>, while delete and cancel-confirm
 * pass only the ID. Each returns the helper's (success, message) tuple as is.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Security.Principal;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace MelsaZo.Models
{
    public class Move : BaseTable, IDocument<Move>, IWorkForm
    {

        [MaxLength(40)]
        [Required(AllowEmptyStrings = false)]
        public string Code { get; set; }

        [MaxLength(40)]
        [Required(AllowEmptyStrings = false)]
        public string DeliveryOrderCode { get; set; }

        [MaxLength(40)]
        [Required(AllowEmptyStrings = false)]
        public string GoodsId { get; set; }

        [JsonIgnore]
        public virtual Goods Goods { get; set; }

        [MaxLength(40)]
        [Required(AllowEmptyStrings = false)]
        public string VoyageId { get; set; }

        [JsonIgnore]
        public virtual Voyage Voyage { get; set; }

        /// <summary>
        /// Both stock IDs are plain strings with no navigation properties, so the class itself
        /// neither loads nor checks the stock rows they name.
        /// </summary>
        [MaxLength(40)]
        [Required(AllowEmptyStrings = false)]
        public string FromStockId { get; set; }

        [MaxLength(40)]
        [Required(AllowEmptyStrings = false)]
        public string ToStockId { get; set; }

        /// <summary>
        /// When unset, this DateTime holds DateTime.MinValue, not null.
        /// </summary>
        public DateTime MoveTime { get; set; }

        public DocumentStatus Status { get; set; }

        public string MoveType { get; set; }

        public string Memo { get; set; }

        /// <summary>
        /// Qty and PackageQty are stored separately; the class derives neither one from the other.
        /// </summary>
        public int Qty { get; set; }

        public int PackageQty { get; set; }

        public decimal GrossWeight { get; set; }

        public decimal NetWeight { get; set; }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="dbHelper">WMSDbHelper</param>
        /// <param name="user">操作用户</param>
        /// <param name="oper">操作类型</param>
        public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<Move> dbHelper, IPrincipal user, EditMethod oper)
        {
            return await dbHelper.SaveAsync(this, user, oper);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="dbHelper">WMSDbHelper</param>
        public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<Move> dbHelper, IPrincipal user)
        {
            // The helper gets only the ID, so unsaved edits on this instance have no effect on the
            // delete.
            return await dbHelper.DeleteAsync(this.ID, user);
        }

        /// <summary>
        /// 确认
        /// </summary>
        /// <param name="dbHelper">WMSDbHelper</param>
        public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<Move> dbHelper, IPrincipal user)
        {
            return await dbHelper.ConfirmAsync(this, user);

        }

        /// <summary>
        /// 取消确认
        /// </summary>
        /// <param name="dbHelper">WMSDbHelper</param>
        public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<Move> dbHelper, IPrincipal user)
        {
            // Like delete, cancel-confirm identifies the document by its ID alone.
            return await dbHelper.CancelConfirmAsync(this.ID, user);
        }

    }
}
