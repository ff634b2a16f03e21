/*
 * A transport arrangement document. It names the customer, the receiving and settling parties,
 * ports, route group and insurance, keeps cost, income and back price groups, and holds
 * TransportArragementDetail rows. Besides save, delete, confirm and cancel-confirm through an
 * IDocumentDbHelper<TransportArragement>, it has a finish action that goes through a separate
 * IFinishDbHelper. Each method returns its helper's (success, message) tuple unchanged, and unlike
 * the other documents here, a new instance sets Status and PayStatus in its constructor.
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
    public class TransportArragement : BaseTable, IDocument<TransportArragement>, IWorkForm, IFinish
    {
        /// <summary>
        /// New instances start with Status 编辑 and PayStatus 0. Any object initializer or
        /// deserializer that sets these properties runs after the constructor and replaces these
        /// values.
        /// </summary>
        public TransportArragement()
        {
            Status = DocumentStatus.编辑;
            PayStatus = 0;
        }

        [MaxLength(40)]
        [Required(AllowEmptyStrings = false)]
        public string Code { get; set; }

        /// <summary>
        /// A required string with no MaxLength: validation demands text but sets no length limit.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        public string TransportType { get; set; }

        [Required(AllowEmptyStrings = false)]
        public string CustomerId { get; set; }
        [JsonIgnore]
        public virtual Customer Customer { get; set; }

        public DateTime? DeliveryDate { get; set; }
        public string DestinationPort { get; set; }
        public string ContactUser { get; set; }

        [Required(AllowEmptyStrings = false)]
        public string ReceiveCustomer { get; set; }
        public string AdmitCustomer { get; set; }
        public string SettleCustomer { get; set; }
        public string OriginalPort { get; set; }
        public string Destination { get; set; }
        public string ContactTelephone { get; set; }
        public string Insurance { get; set; }
        public string InsuranceFeeUser { get; set; }
        public string TransportMethod { get; set; }
        public string Memo { get; set; }

        public DocumentStatus Status { get; set; }

        /// <summary>
        /// A bare int with no enum, and the constructor's 0 is the only value this class ever sets.
        /// </summary>
        public int PayStatus { get; set; }

        /// <summary>
        /// StringLength(40) limits this ID to 40 characters in validation, just as MaxLength does
        /// for Code.
        /// </summary>
        [StringLength(40)]  //承运的运输路线
        public string TransportRouteGroupId { get; set; }

        /// <summary>
        /// 明细
        /// </summary>
        [JsonIgnore]
        public virtual List<TransportArragementDetail> TransportArragementDetails { get; set; }

        [MaxLength(500)]
        public string CreditMemo { get; set; }




        #region 运输 费用信息
        /// <summary>
        /// Every money field in this region is nullable, so null marks a value never entered, which
        /// is different from 0. The class computes none of them, so no amount is checked against
        /// price times quantity and no tax is checked against its rate.
        /// </summary>
        public decimal? CostPrice { get; set; }//成本单价

        public string CostUnit { get; set; }//成本单位

        public decimal? CostQty { get; set; }//成本数量

        public decimal? CostTaxRate { get; set; }//成本税率

        public decimal? CostAmount { get; set; }//成本金额
        public decimal? CostTax { get; set; }//成本税金

        public decimal? IncomePrice { get; set; }//应收单价

        public string IncomeUnit { get; set; }//应收单位

        public decimal? IncomeQty { get; set; }//应收数量

        public decimal? IncomeTaxRate { get; set; }//应收税率

        public decimal? IncomeAmount { get; set; }//应收金额
        public decimal? IncomeTax { get; set; }//应收税金

        public decimal? BackPrice { get; set; }//返款单价

        public string BackUnit { get; set; }//返款单位

        public decimal? BackQty { get; set; }//返款数量

        public decimal? BackTaxRate { get; set; }//返款税率

        public decimal? BackAmount { get; set; }//返款金额
        public decimal? BackTax { get; set; }//返款税金
        #endregion






        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="dbHelper">WMSDbHelper</param>
        /// <param name="user">操作用户</param>
        /// <param name="oper">操作类型</param>
        public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<TransportArragement> dbHelper, IPrincipal user, EditMethod oper)
        {
            return await dbHelper.SaveAsync(this, user, oper);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="dbHelper">WMSDbHelper</param>
        public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<TransportArragement> dbHelper, IPrincipal user)
        {
            return await dbHelper.DeleteAsync(this.ID, user);
        }

        /// <summary>
        /// 确认
        /// </summary>
        /// <param name="dbHelper">WMSDbHelper</param>
        public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<TransportArragement> dbHelper, IPrincipal user)
        {
            // Confirm receives the whole object, while cancel-confirm below gets only the ID.
            return await dbHelper.ConfirmAsync(this, user);

        }

        /// <summary>
        /// 取消确认
        /// </summary>
        /// <param name="dbHelper">WMSDbHelper</param>
        public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<TransportArragement> dbHelper, IPrincipal user)
        {
            return await dbHelper.CancelConfirmAsync(this.ID, user);
        }

        /// <summary>
        /// 完结
        /// </summary>
        /// <param name="dbHelper">IFinishDbHelper</param>
        public async Task<Tuple<bool, string>> FinishAsync(IFinishDbHelper dbHelper, IPrincipal user)
        {
            // Finish uses IFinishDbHelper rather than the document helper and passes only the ID,
            // so none of the other fields need to be loaded.
            return await dbHelper.FinishAsync(this.ID, user);
        }
    }
}
