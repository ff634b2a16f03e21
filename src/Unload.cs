/*
 * Models an unload document for one goods item on one voyage under a delivery order, optionally
 * tied to a pre-unload, with detail rows and fee rows as child lists. Its save, delete, confirm
 * and cancel-confirm methods each forward to an IDocumentDbHelper<Unload>. They return the
 * helper's success flag and message unchanged, so all persistence and status rules live in that
 * helper.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Security.Principal;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models
{
    /// <summary>
    /// 卸车
    /// </summary>
    public class Unload : BaseTable, IDocument<Unload>, IWorkForm
    {
        //摘要:
        ///     业务编号
        [MaxLength(40), Required]
        public string Code { get; set; }
        //
        // 摘要:
        //     交货单号
        [MaxLength(40), Required]
        public string DeliveryOrderCode { get; set; }
        //
        // 摘要:
        //     商品ID
        [MaxLength(40), Required]
        public string GoodsId { get; set; }
        /// <summary>
        /// Only the GoodsId string is serialized, because JsonIgnore leaves the loaded goods object
        /// out of JSON.
        /// </summary>
        [JsonIgnore]
        public virtual Goods Goods { get; set; }
        //
        // 摘要:
        //     航次ID
        [MaxLength(40), Required]
        public string VoyageId { get; set; }
        [JsonIgnore]
        public virtual Voyage Voyage { get; set; }
        /// <summary>
        /// 预卸货ID
        /// </summary>
        [MaxLength(40)]
        public string PreUnloadId { get; set; }
        [JsonIgnore]
        public virtual PreUnload PreUnload { get; set; }
        //
        // 摘要:
        //     全程到货时间
        public DateTime ActualReceiptTime { get; set; }
        //
        // 摘要:
        //     状态
        public DocumentStatus Status { get; set; }
        //
        // 摘要:
        //     备注
        public string Memo { get; set; }
        /// <summary>
        /// Unlike the single references above, these child lists are serialized. Their rows ignore
        /// their own Unload back-reference, which stops JSON from looping.
        /// </summary>
        public virtual List<UnloadDetail> UnloadDetails { get; set; }
        public virtual List<UnloadFee> UnloadFees { get; set; }
        public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<Unload> dbHelper, IPrincipal user, EditMethod oper)
        {
            // Save hands over the whole object with the edit method, whereas delete and
            // cancel-confirm pass only this.ID.
            return await dbHelper.SaveAsync(this, user, oper);
        }
        public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<Unload> dbHelper, IPrincipal user)
        {
            return await dbHelper.DeleteAsync(this.ID, user);
        }
        public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<Unload> dbHelper, IPrincipal user)
        {
            return await dbHelper.ConfirmAsync(this, user);
        }
        public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<Unload> dbHelper, IPrincipal user)
        {
            return await dbHelper.CancelConfirmAsync(this.ID, user);
        }

    }
}
