/*
 * A futures application by a customer against one OwnershipStock record. It holds the required
 * sale contract and customs declaration numbers, an optional apply time, status, memo, quantity
 * and weights, and a list of FuturesApplyDetail lines. Display attributes supply the field labels.
 * Lifecycle calls are forwarded to the IDocumentDbHelper, with Save and Confirm passing the
 * instance and Delete and CancelConfirm passing only ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using System.Security.Principal;

namespace MelsaZo.Models
{
    public class FuturesApply : BaseTable, IDocument<FuturesApply>, IWorkForm
    {
        [MaxLength(40)]
        [Required]
        [Display(Name = "单号")]
        public string Code { get; set; }

        [MaxLength(40)]
        [Required]
        [Display(Name = "客户ID")]
        public string CustomerId { get; set; }

        [JsonIgnore]
        public virtual Customer Customer { get; set; }

        //外贸合同
        [MaxLength(40)]
        [Required]
        [Display(Name = "外贸合同号")]
        public string SaleContractNo { get; set; }

        //报关单
        [MaxLength(40)]
        [Required]
        [Display(Name = "报关单号")]
        public string ClearanceCode { get; set; }

        /// <summary>
        /// Points to OwnershipStock, not FuturesOwnershipStock as the other futures documents
        /// do.
        /// </summary>
        [MaxLength(40)]
        [Required]
        [Display(Name = "货权库存ID")]
        public string OwnershipStockId { get; set; }

        /// <summary>
        /// Hidden from JSON, so only OwnershipStockId appears in serialized output.
        /// </summary>
        [JsonIgnore]
        public virtual OwnershipStock OwnershipStock { get; set; }

        /// <summary>
        /// ApplyTime is nullable, so an application can be stored before a time is set.
        /// </summary>
        [Display(Name = "申请时间")]
        public DateTime? ApplyTime { get; set; }

        [Display(Name = "单据状态")]
        public DocumentStatus Status { get; set; }

        //备注
        [Display(Name = "备注")]
        public string Memo { get; set; }

        //数量
        [Display(Name = "数量")]
        public int Qty { get; set; }

        //毛重
        [Display(Name = "毛重")]
        public decimal GrossWeight { get; set; }

        //净重
        [Display(Name = "净重")]
        public decimal NetWeight { get; set; }

        /// <summary>
        /// This collection has no JsonIgnore, so serialized applications include their detail
        /// lines.
        /// </summary>
        public virtual List<FuturesApplyDetail> FuturesApplyDetails { get; set; }

        /// <summary>
        /// The result tuple comes straight from the helper, and this class adds no checks of its
        /// own.
        /// </summary>
        public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<FuturesApply> dbHelper, IPrincipal user, EditMethod oper)
        {
            return await dbHelper.SaveAsync(this, user, oper);
        }

        public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<FuturesApply> dbHelper, IPrincipal user)
        {
            return await dbHelper.DeleteAsync(this.ID, user);
        }

        public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<FuturesApply> dbHelper, IPrincipal user)
        {
            return await dbHelper.ConfirmAsync(this, user);
        }

        public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<FuturesApply> dbHelper, IPrincipal user)
        {
            return await dbHelper.CancelConfirmAsync(this.ID, user);
        }
    }
}
