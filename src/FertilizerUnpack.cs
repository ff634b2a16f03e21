/*
 * An unpacking document. It draws on one CustomsStock record for a customer and records quantity,
 * weights, memo and an optional operation date. Three JSON-hidden collections hang off it: unpack
 * detail lines, per-unit standard lines, and the FertilizerTopack documents that reference this
 * unpack. Lifecycle calls are forwarded to the IDocumentDbHelper, with Save and Confirm passing
 * the instance and Delete and CancelConfirm passing only ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using System.Security.Principal;

namespace MelsaZo.Models
{
    public class FertilizerUnpack : BaseTable, IDocument<FertilizerUnpack>, IWorkForm
    {

        [MaxLength(40)]
        [Required]
        public string Code { get; set; }

        /// <summary>
        /// The CustomsStock key is required, so an unpack always refers to exactly one customs
        /// stock record.
        /// </summary>
        [MaxLength(40)]
        [Required]
        public string CustomsStockId { get; set; }

        [JsonIgnore]
        public virtual CustomsStock CustomsStock { get; set; }

        [MaxLength(40)]
        [Required]
        public string CustomerId { get; set; }

        [JsonIgnore]
        public virtual Customer Customer { get; set; }


        //数量
        public int Qty { get; set; }

        //毛重
        public decimal GrossWeight { get; set; }

        //净重
        public decimal NetWeight { get; set; }

        public DocumentStatus Status { get; set; }

        //备注
        public string Memo { get; set; }

        //操作时间
        public DateTime? OperationDate { get; set; }


        /// <summary>
        /// The three collections are excluded from JSON, so a serialized unpack carries only its
        /// own scalar fields and keys.
        /// </summary>
        [JsonIgnore]
        public virtual List<FertilizerUnpackDetail> FertilizerUnpackDetails { get; set; }

        [JsonIgnore]
        public virtual List<FertilizerUnpackStandardUnitl> FertilizerUnpackStandardUnitls { get; set; }

        /// <summary>
        /// FertilizerTopack stores FertilizerUnpackId, which is the key this collection pairs with.
        /// </summary>
        [JsonIgnore]
        public virtual List<FertilizerTopack> FertilizerTopacks { get; set; }

        /// <summary>
        /// The helper's result is returned unchanged, and no field is altered here before the call.
        /// </summary>
        public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<FertilizerUnpack> dbHelper, IPrincipal user, EditMethod oper)
        {
            return await dbHelper.SaveAsync(this, user, oper);
        }

        public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<FertilizerUnpack> dbHelper, IPrincipal user)
        {
            return await dbHelper.DeleteAsync(this.ID, user);
        }

        public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<FertilizerUnpack> dbHelper, IPrincipal user)
        {
            return await dbHelper.ConfirmAsync(this, user);
        }

        public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<FertilizerUnpack> dbHelper, IPrincipal user)
        {
            return await dbHelper.CancelConfirmAsync(this.ID, user);
        }

    }
}
