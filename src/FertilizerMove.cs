/*
 * A stock move document that sends goods on a voyage from one stock key to another under a
 * delivery-order code, with move time, move type, quantity, weights and unit. It implements
 * IDocument<FertilizerMove> by handing each lifecycle call to the supplied IDocumentDbHelper and
 * returning its Tuple<bool, string> unchanged. Save and Confirm pass the whole object. Delete and
 * CancelConfirm pass only ID, so for those two any unsaved edits on this instance never reach the
 * helper.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using System.Security.Principal;

namespace MelsaZo.Models
{
    public class FertilizerMove : BaseTable, IDocument<FertilizerMove>, IWorkForm
    {

        [MaxLength(40)]
        [Required]
        public string Code { get; set; }

        [MaxLength(40)]
        [Required]
        public string DeliveryOrderCode { get; set; }

        [MaxLength(40)]
        [Required]
        public string GoodsId { get; set; }

        [JsonIgnore]
        public virtual Goods Goods { get; set; }

        [MaxLength(40)]
        [Required]
        public string VoyageId { get; set; }

        [JsonIgnore]
        public virtual Voyage Voyage { get; set; }

        /// <summary>
        /// The source and target locations are kept only as key strings. Unlike Goods and Voyage,
        /// neither has a navigation property on this class.
        /// </summary>
        [MaxLength(40)]
        [Required]
        public string FromStockId { get; set; }

        [MaxLength(40)]
        [Required]
        public string ToStockId { get; set; }


        /// <summary>
        /// This is a non-nullable DateTime, so a move time that is never set stays
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime MoveTime { get; set; }

        public DocumentStatus Status { get; set; }

        //移库类型
        public string MoveType { get; set; }

        //备注
        public string Memo { get; set; }

        //数量
        public int Qty { get; set; }

        //毛重
        public decimal GrossWeight { get; set; }

        //净重
        public decimal NetWeight { get; set; }

        //单位
        [Required]
        public string Unit { get; set; }
        //换算率
        public decimal UnitConvert { get; set; }

        /// <summary>
        /// The oper argument is passed through untouched, so the helper alone decides between
        /// insert and update.
        /// </summary>
        public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<FertilizerMove> dbHelper, IPrincipal user, EditMethod oper)
        {
            return await dbHelper.SaveAsync(this, user, oper);
        }

        public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<FertilizerMove> dbHelper, IPrincipal user)
        {
            return await dbHelper.DeleteAsync(this.ID, user);
        }

        /// <summary>
        /// Confirm hands over the full instance, as Save does. Its counterpart, CancelConfirmAsync,
        /// sends only the ID.
        /// </summary>
        public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<FertilizerMove> dbHelper, IPrincipal user)
        {
            return await dbHelper.ConfirmAsync(this, user);
        }

        public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<FertilizerMove> dbHelper, IPrincipal user)
        {
            return await dbHelper.CancelConfirmAsync(this.ID, user);
        }
    }
}
