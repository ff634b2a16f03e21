/*
 * An ownership transfer document header. It moves goods from OutCustomerId to InCustomerId under a
 * transfer order, with fee amounts, free storage days, a charge start date and a list of
 * OwnershipTransferDetail rows. Unlike FuturesTransfer, the header holds no quantity or weight
 * totals; those exist only on the detail rows. Each action method delegates to an
 * IDocumentDbHelper<OwnershipTransfer> and returns its (success, message) tuple.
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
    public class OwnershipTransfer : BaseTable, IDocument<OwnershipTransfer>, IWorkForm
    {
        [MaxLength(40)]
        [Required(AllowEmptyStrings = false)]
        public string Code { get; set; }
        [MaxLength(40)]
        [Required(AllowEmptyStrings = false)]
        public string OutCustomerId { get; set; }

        [MaxLength(40)]
        [Required(AllowEmptyStrings = false)]
        public string InCustomerId { get; set; }

        [MaxLength(40)]
        public string TransferDO { get; set; }

        public DateTime TransferTime { get; set; }

        [MaxLength(40)]  // 计费合同
        public string FeeContractNo { get; set; }

        [MaxLength(40)]  // 合作合同
        public string ContractNo { get; set; }

        public DocumentStatus Status { get; set; }

        /// <summary>
        /// OriginalFee is a plain int, while DeliveryFee and FreeStoreDays are nullable. For those
        /// two, null means no value was given, which is different from zero.
        /// </summary>
        public int OriginalFee { get; set; }

        public int? DeliveryFee { get; set; }

        public string SFCustomer { get; set; }

        public string DFCustomer { get; set; }

        public int? FreeStoreDays { get; set; }

        public int DelayDays { get; set; }
        /// <summary>
        /// CreditMemo has no length attribute here, so validation puts no limit on its length.
        /// </summary>
        public string CreditMemo { get; set; }
        /// <summary>
        /// 明细
        /// </summary>
        [JsonIgnore]
        public virtual List<OwnershipTransferDetail> OwnershipTransferDetails { get; set; }

        public string Memo { get; set; }

        /// <summary>
        /// Stays null until a charge start date is set.
        /// </summary>
        public DateTime? BeginChargeDate { get; set; }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="dbHelper">WMSDbHelper</param>
        /// <param name="user">操作用户</param>
        /// <param name="oper">操作类型</param>
        public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<OwnershipTransfer> dbHelper, IPrincipal user, EditMethod oper)
        {
            // Hands over the full object, so the detail list reaches the helper only if it has
            // been loaded or assigned on this instance.
            return await dbHelper.SaveAsync(this, user, oper);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="dbHelper">WMSDbHelper</param>
        public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<OwnershipTransfer> dbHelper, IPrincipal user)
        {
            return await dbHelper.DeleteAsync(this.ID, user);
        }

        /// <summary>
        /// 确认
        /// </summary>
        /// <param name="dbHelper">WMSDbHelper</param>
        public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<OwnershipTransfer> dbHelper, IPrincipal user)
        {
            return await dbHelper.ConfirmAsync(this, user);

        }

        /// <summary>
        /// 取消确认
        /// </summary>
        /// <param name="dbHelper">WMSDbHelper</param>
        public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<OwnershipTransfer> dbHelper, IPrincipal user)
        {
            // Passes only the ID, the same as DeleteAsync.
            return await dbHelper.CancelConfirmAsync(this.ID, user);
        }
    }
}
