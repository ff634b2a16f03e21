/*
 * A transport arrangement for a customer. It holds delivery and routing details, the receiving,
 * carrier and settlement parties, insurance, a document status, a payment status and a list of
 * FertilizerTransportArragementDetail lines. Three groups of nullable charge fields follow, each
 * with price, unit, quantity, tax rate, amount and tax. This class only stores them and never
 * derives an amount from price and quantity. Beyond the IDocument lifecycle it also implements
 * IFinish, so FinishAsync forwards the ID to an IFinishDbHelper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using System.Security.Principal;

namespace MelsaZo.Models
{
    public class FertilizerTransportArragement : BaseTable, IDocument<FertilizerTransportArragement>, IWorkForm, IFinish
    {

        [MaxLength(40)]
        [Required]
        public string Code { get; set; }

        //运输种类
        //1为国际运输，2为省内运输，3为省外运输
        [Required]
        public string TransportType { get; set; }

        /// <summary>
        /// CustomerId and ReceiveCustomer are both required. CustomerId has a Customer navigation,
        /// while ReceiveCustomer is free text.
        /// </summary>
        [Required]
        public string CustomerId { get; set; }

        [JsonIgnore]
        public virtual Customer Customer { get; set; }

        /// <summary>
        /// DeliveryDate is nullable, so an arrangement can be saved before the date is known.
        /// </summary>
        public DateTime? DeliveryDate { get; set; }
        //目的地
        public string DestinationPort { get; set; }
        //送往货代
        public string ContactUser { get; set; }

        //收货客户
        [Required]
        public string ReceiveCustomer { get; set; }
        //承运客户
        public string AdmitCustomer { get; set; }
        //结算客户
        public string SettleCustomer { get; set; }
        //发运起点
        public string OriginalPort { get; set; }
        //到达目的地
        public string Destination { get; set; }
        //联系电话
        public string ContactTelephone { get; set; }
        //保险
        public string Insurance { get; set; }
        //保险费用承担方
        public string InsuranceFeeUser { get; set; }
        //运输方式
        public string TransportMethod { get; set; }
        //备注
        public string Memo { get; set; }

        //DocumentStatus
        public DocumentStatus Status { get; set; }

        //货代结算状态
        //0未结算 1已结算
        public int PayStatus { get; set; }


        /// <summary>
        /// Detail lines are hidden from JSON and refer back through
        /// FertilizerTransportArragementId.
        /// </summary>
        [JsonIgnore]
        public virtual List<FertilizerTransportArragementDetail> FertilizerTransportArragementDetails { get; set; }


        //仓储费信息
        //单价
        public decimal? CostPrice { get; set; }
        //单位
        public string CostUnit { get; set; }
        //数量
        public decimal? CostQty { get; set; }
        //税率
        public decimal? CostTaxRate { get; set; }
        //金额
        public decimal? CostAmount { get; set; }
        //税金
        public decimal? CostTax { get; set; }


        //提运费信息
        //单价
        public decimal? IncomePrice { get; set; }
        //单位
        public string IncomeUnit { get; set; }
        //数量
        public decimal? IncomeQty { get; set; }
        //税率
        public decimal? IncomeTaxRate { get; set; }
        //金额
        public decimal? IncomeAmount { get; set; }
        //税金
        public decimal? IncomeTax { get; set; }

        //背拽费信息
        //单价
        public decimal? BackPrice { get; set; }
        //单位
        public string BackUnit { get; set; }
        //数量
        public decimal? BackQty { get; set; }
        //税率
        public decimal? BackTaxRate { get; set; }
        //金额
        public decimal? BackAmount { get; set; }
        //税金
        public decimal? BackTax { get; set; }


        /// <summary>
        /// A new arrangement, whether built in code or by System.Text.Json, begins as
        /// DocumentStatus.草稿 with PayStatus 0. Property values from an object initializer or JSON
        /// are applied after this constructor runs. They replace these defaults, and any property
        /// left out keeps them.
        /// </summary>
        public FertilizerTransportArragement()
        {
            Status = DocumentStatus.草稿;
            // PayStatus would already be 0 as an int default, so this assignment only states the
            // starting value.
            PayStatus = 0;
        }



        public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<FertilizerTransportArragement> dbHelper, IPrincipal user, EditMethod oper)
        {
            return await dbHelper.SaveAsync(this, user, oper);
        }

        public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<FertilizerTransportArragement> dbHelper, IPrincipal user)
        {
            return await dbHelper.DeleteAsync(this.ID, user);
        }

        public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<FertilizerTransportArragement> dbHelper, IPrincipal user)
        {
            return await dbHelper.ConfirmAsync(this, user);
        }

        public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<FertilizerTransportArragement> dbHelper, IPrincipal user)
        {
            return await dbHelper.CancelConfirmAsync(this.ID, user);
        }

        /// <summary>
        /// Finishing works by ID alone, like Delete. Edits made on this instance and not yet saved
        /// are not sent to the helper.
        /// </summary>
        public async Task<Tuple<bool, string>> FinishAsync(IFinishDbHelper dbHelper, IPrincipal user)
        {
            return await dbHelper.FinishAsync(this.ID, user);
        }
    }
}
