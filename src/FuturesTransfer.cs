/*
 * A futures transfer document header. It moves stock held under a FuturesOwnershipStock from
 * OutCustomerId to InCustomerId, and carries fee and contract fields, header totals for quantity
 * and weight, and a list of FuturesTransferDetail rows. Its save, delete, confirm and
 * cancel-confirm methods each hand off to an IDocumentDbHelper<FuturesTransfer> and return that
 * helper's (success, message) tuple unchanged. The class itself enforces no rule on Status.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Security.Principal;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace MelsaZo.Models
{
    public class FuturesTransfer : BaseTable, IDocument<FuturesTransfer>, IWorkForm
    {
        /// <summary>
        /// With AllowEmptyStrings false, validation rejects null, empty and whitespace-only values,
        /// so Code must hold real text of up to 40 characters.
        /// </summary>
        [MaxLength(40)]
        [Required(AllowEmptyStrings = false)]
        public string Code { get; set; }


        [MaxLength(40)]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = "外贸合同号")]
        public string SaleContractNo { get; set; }

        [MaxLength(40)]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = "报关单号")]
        public string ClearanceCode { get; set; }

        /// <summary>
        /// Unlike the other ID fields, this one allows 80 characters and is not required.
        /// </summary>
        [MaxLength(80)]
        public string FuturesOwnershipFromId { get; set; }

        [MaxLength(40)]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = "期货货权库存ID")]
        public string FuturesOwnershipStockId { get; set; }

        [JsonIgnore]
        public virtual FuturesOwnershipStock FuturesOwnershipStock { get; set; }

        [MaxLength(40)]
        [Required(AllowEmptyStrings = false)]
        public string OutCustomerId { get; set; }

        [MaxLength(40)]
        [Required(AllowEmptyStrings = false)]
        public string InCustomerId { get; set; }

        [MaxLength(40)]
        public string TransferDO { get; set; }

        /// <summary>
        /// This is a non-nullable DateTime, so an unset value is DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime TransferTime { get; set; }

        [MaxLength(40)] // 计费合同
        public string FeeContractNo { get; set; }

        [MaxLength(40)] // 合作合同
        public string ContractNo { get; set; }

        public DocumentStatus Status { get; set; }

        public int OriginalFee { get; set; }

        public int? DeliveryFee { get; set; }

        public string SFCustomer { get; set; }

        public string DFCustomer { get; set; }

        public int? FreeStoreDays { get; set; }

        public int DelayDays { get; set; }
        public string Memo { get; set; }

        public DateTime? BeginChargeDate { get; set; }

        /// <summary>
        /// The header totals are plain stored values. Nothing in this class sums them from
        /// FuturesTransferDetails, so they match the rows only if the caller keeps them in step.
        /// </summary>
        public int Qty { get; set; }

        /// <summary>
        /// The attribute only records the type name decimal(11,3); the property itself is an
        /// ordinary .NET decimal with no limit on digits.
        /// </summary>
        [DataType("decimal(11,3)")]
        public decimal GrossWeight { get; set; }

        [DataType("decimal(11,3)")]
        public decimal NetWeight { get; set; }

        public int OriginalQty { get; set; }

        [DataType("decimal(11,3)")]
        public decimal OriginalGrossWeight { get; set; }

        [DataType("decimal(11,3)")]
        public decimal OriginalNetWeight { get; set; }

        /// <summary>
        /// 明细
        /// </summary>
        [JsonIgnore]
        public virtual List<FuturesTransferDetail> FuturesTransferDetails { get; set; }


        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="dbHelper">WMSDbHelper</param>
        /// <param name="user">操作用户</param>
        /// <param name="oper">操作类型</param>
        public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<FuturesTransfer> dbHelper, IPrincipal user, EditMethod oper)
        {
            // Passes the whole instance with the user and oper, so the helper sees every field as
            // it is currently set. A null dbHelper throws NullReferenceException here.
            return await dbHelper.SaveAsync(this, user, oper);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="dbHelper">WMSDbHelper</param>
        public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<FuturesTransfer> dbHelper, IPrincipal user)
        {
            // Only the ID goes to the helper, so the other fields on this instance, changed or
            // not, play no part in the delete.
            return await dbHelper.DeleteAsync(this.ID, user);
        }

        /// <summary>
        /// 确认
        /// </summary>
        /// <param name="dbHelper">WMSDbHelper</param>
        public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<FuturesTransfer> dbHelper, IPrincipal user)
        {
            return await dbHelper.ConfirmAsync(this, user);

        }

        /// <summary>
        /// 取消确认
        /// </summary>
        /// <param name="dbHelper">WMSDbHelper</param>
        public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<FuturesTransfer> dbHelper, IPrincipal user)
        {
            return await dbHelper.CancelConfirmAsync(this.ID, user);
        }
    }
}
