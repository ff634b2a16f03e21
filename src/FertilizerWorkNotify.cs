/*
 * A work notification against one FertilizerOwnershipStock record, optionally linked to a
 * transport-arrangement line. It holds the agent type, delivery and customs codes, vehicle, unit,
 * pickup and settlement details, and its FertilizerWorkNotifyDetail lines. It implements IDocument
 * and IFinish by forwarding to the helpers. Save and Confirm pass the instance, while Delete,
 * CancelConfirm and Finish pass only ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using System.Security.Principal;

namespace MelsaZo.Models
{
    public class FertilizerWorkNotify : BaseTable, IDocument<FertilizerWorkNotify>, IWorkForm, IFinish
    {

        [MaxLength(40)]
        [Required]
        public string Code { get; set; }

        /// <summary>
        /// This key has no Required attribute, unlike FertilizerOwnershipStockId, so a notify can
        /// exist without a transport-arrangement line.
        /// </summary>
        [MaxLength(40)]
        public string FertilizerTransportArragementDetailId { get; set; }

        [JsonIgnore]
        public virtual FertilizerTransportArragementDetail FertilizerTransportArragementDetail { get; set; }

        [MaxLength(40)]
        [Required]
        public string FertilizerOwnershipStockId { get; set; }

        [JsonIgnore]
        public virtual FertilizerOwnershipStock FertilizerOwnershipStock { get; set; }

        /// <summary>
        /// AgentType is a required string, so the codes in the trailing comment are compared as
        /// text rather than as numbers.
        /// </summary>
        [Required]
        public string AgentType { get; set; }//"1"货代,"2"船东

        public string CustomerDeliveryCode { get; set; }//客户提货单号

        /// <summary>
        /// BillingDate is non-nullable and stays DateTime.MinValue when unset, while StoreEndDate
        /// further down is nullable.
        /// </summary>
        public DateTime BillingDate { get; set; }//开单日期

        public string VehicleNo { get; set; }//车牌号

        public DocumentStatus Status { get; set; }
        //备注
        public string Memo { get; set; }


        public string ClearanceCode { get; set; } //出库报关单号

        public string ClearanceInCode { get; set; }//入库报关单号

        public string ClearanceOutCode { get; set; }//出库报关单号

        public string SaleContractNo { get; set; }//外贸销售合同


        //单位
        [Required]
        public string Unit { get; set; }
        //换算率
        public decimal UnitConvert { get; set; }

        //Postion
        public string ShippingMark { get; set; }

        //取货公司
        public string PickupCompany { get; set; }

        //送货公司
        public string DeliveryMethod { get; set; }

        //结算方式
        public int? SettleMethod { get; set; }

        //月结单&ATS
        public string MonthlyStatement { get; set; }

        //仓储截止时间
        public DateTime? StoreEndDate { get; set; }

        /// <summary>
        /// Unlike the other detail collections here, this one has no JsonIgnore, so a serialized
        /// notify includes its lines. Each line's back-reference is JsonIgnore, which keeps the
        /// lines from serializing their parent again.
        /// </summary>
        public virtual List<FertilizerWorkNotifyDetail> FertilizerWorkNotifyDetails { get; set; }

        public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<FertilizerWorkNotify> dbHelper, IPrincipal user, EditMethod oper)
        {
            return await dbHelper.SaveAsync(this, user, oper);
        }

        public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<FertilizerWorkNotify> dbHelper, IPrincipal user)
        {
            return await dbHelper.DeleteAsync(this.ID, user);
        }

        public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<FertilizerWorkNotify> dbHelper, IPrincipal user)
        {
            return await dbHelper.ConfirmAsync(this, user);
        }

        public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<FertilizerWorkNotify> dbHelper, IPrincipal user)
        {
            return await dbHelper.CancelConfirmAsync(this.ID, user);
        }

        /// <summary>
        /// Finish sends only the ID, so any pending edits on this instance must be saved first for
        /// the helper to see them.
        /// </summary>
        public async Task<Tuple<bool, string>> FinishAsync(IFinishDbHelper dbHelper, IPrincipal user)
        {
            return await dbHelper.FinishAsync(this.ID, user);
        }
    }
}
