/*
 * A repacking document for one customer. It references a FertilizerUnpackStock record and a
 * FertilizerUnpack document by required keys, and records quantity, weights, an optional operation
 * window and a list of FertilizerTopackDetail lines. It implements IDocument<FertilizerTopack> by
 * forwarding Save and Confirm with the whole object, and Delete and CancelConfirm with only ID.
 * The helper's Tuple<bool, string> is returned as is.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using System.Security.Principal;

namespace MelsaZo.Models
{
    public class FertilizerTopack : BaseTable, IDocument<FertilizerTopack>, IWorkForm
    {

        [MaxLength(40)]
        [Required]
        public string Code { get; set; }

        [MaxLength(40)]
        [Required]
        public string CustomerId { get; set; }

        [JsonIgnore]
        public virtual Customer Customer { get; set; }

        //散货货权库存ID
        [MaxLength(40)]
        [Required]
        public string FertilizerUnpackStockId { get; set; }

        //拆包单ID
        [MaxLength(40)]
        [Required]
        public string FertilizerUnpackId { get; set; }

        //数量
        public int Qty { get; set; }

        //毛重
        public decimal GrossWeight { get; set; }

        //净重
        public decimal NetWeight { get; set; }

        /// <summary>
        /// This is the navigation for FertilizerUnpackStockId and is hidden from JSON.
        /// FertilizerUnpackId has no navigation property on this class.
        /// </summary>
        [JsonIgnore]
        public virtual FertilizerUnpackStock FertilizerUnpackStock { get; set; }

        public DocumentStatus Status { get; set; }

        //备注
        public string Memo { get; set; }
        //起始时间
        public DateTime? OperationDateStart { get; set; }
        //截至时间
        public DateTime? OperationDateEnd { get; set; }


        /// <summary>
        /// Detail lines are left out of JSON output and link back through FertilizerTopackId.
        /// </summary>
        [JsonIgnore]
        public virtual List<FertilizerTopackDetail> FertilizerTopackDetails { get; set; }

        /// <summary>
        /// Any validation or status check belongs to the helper, because this method only forwards
        /// the instance, the user and oper.
        /// </summary>
        public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<FertilizerTopack> dbHelper, IPrincipal user, EditMethod oper)
        {
            return await dbHelper.SaveAsync(this, user, oper);
        }

        public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<FertilizerTopack> dbHelper, IPrincipal user)
        {
            return await dbHelper.DeleteAsync(this.ID, user);
        }

        public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<FertilizerTopack> dbHelper, IPrincipal user)
        {
            return await dbHelper.ConfirmAsync(this, user);
        }

        public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<FertilizerTopack> dbHelper, IPrincipal user)
        {
            return await dbHelper.CancelConfirmAsync(this.ID, user);
        }
    }
}
