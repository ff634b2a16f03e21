/*
 * A document that moves fertilizer ownership between two customers. It holds the required outgoing
 * and incoming customer keys, an optional transfer DO, fee-contract and contract numbers, fee and
 * day-count fields, a charging start date, and a list of FertilizerOwnershipTransferDetail lines.
 * Lifecycle calls go straight to the IDocumentDbHelper. Save and Confirm pass this instance, while
 * Delete and CancelConfirm pass only ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using System.Security.Principal;

namespace MelsaZo.Models
{
    public class FertilizerOwnershipTransfer : BaseTable, IDocument<FertilizerOwnershipTransfer>, IWorkForm
    {

        [MaxLength(40)]
        [Required]
        public string Code { get; set; }

        /// <summary>
        /// The customer keys are stored as strings only, with no navigation properties. SFCustomer
        /// and DFCustomer further down are separate string fields, and this class does not tie them
        /// to these keys.
        /// </summary>
        [MaxLength(40)]
        [Required]
        public string OutCustomerId { get; set; }

        [MaxLength(40)]
        [Required]
        public string InCustomerId { get; set; }

        [MaxLength(40)]
        public string TransferDO { get; set; }

        /// <summary>
        /// TransferTime is non-nullable and defaults to DateTime.MinValue when unset.
        /// BeginChargeDate is nullable, so a missing charging start stays null.
        /// </summary>
        public DateTime TransferTime { get; set; }

        [MaxLength(40)]
        public string FeeContractNo { get; set; }

        //合同号
        [MaxLength(40)]
        public string ContractNo { get; set; }

        public DocumentStatus Status { get; set; }


        //原始费用
        public int OriginalFee { get; set; }

        //有仓储时的费用
        public int? DeliveryFee { get; set; }

        //转出客户
        public string SFCustomer { get; set; }

        //转入客户
        public string DFCustomer { get; set; }

        //免仓期
        public int? FreeStoreDays { get; set; }

        //滞延天数
        public int DelayDays { get; set; }

        /// <summary>
        /// Excluded from JSON, so a serialized transfer carries no detail lines. Each line points
        /// back through FertilizerOwnershipTransferId.
        /// </summary>
        [JsonIgnore]
        public virtual List<FertilizerOwnershipTransferDetail> FertilizerOwnershipTransferDetails { get; set; }

        public string Memo { get; set; }

        //计费开始日
        public DateTime? BeginChargeDate { get; set; }


        public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<FertilizerOwnershipTransfer> dbHelper, IPrincipal user, EditMethod oper)
        {
            return await dbHelper.SaveAsync(this, user, oper);
        }

        public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<FertilizerOwnershipTransfer> dbHelper, IPrincipal user)
        {
            return await dbHelper.DeleteAsync(this.ID, user);
        }

        public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<FertilizerOwnershipTransfer> dbHelper, IPrincipal user)
        {
            return await dbHelper.ConfirmAsync(this, user);
        }

        public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<FertilizerOwnershipTransfer> dbHelper, IPrincipal user)
        {
            return await dbHelper.CancelConfirmAsync(this.ID, user);
        }

    }
}
