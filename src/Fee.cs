using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
    /// <summary>
    /// Billing document for one customer. Its detail lines are in FeeDetails, which is marked
    /// JsonIgnore and so is left out when the document is serialized to JSON. Through IFinish it
    /// adds a finish step after confirm. Every operation passes straight to a helper and returns
    /// that helper's flag and message.
    /// </summary>
    public class Fee : BaseTable, IDocument<Fee>, IWorkForm, IFinish
    {
        /// <summary>
        /// 业务编号
        /// </summary>
        [Required]
        [MaxLength(40)]
        public string Code { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public DocumentStatus Status { get; set; }

        /// <summary>
        /// 客户Id
        /// </summary>
        public string CustomerId { get; set; }

        /// <summary>
        /// 发票日期
        /// </summary>
        public DateTime InvoiceDate { get; set; }

        /// <summary>
        /// 到期付款日期
        /// </summary>
        public DateTime DueDate { get; set; }

        /// <summary>
        /// 货币
        /// </summary>
        [Required]
        public string Currency { get; set; }

        /// <summary>
        /// 汇率
        /// </summary>
        public decimal ExchangeRate { get; set; }

        /// <summary>
        /// 含税价
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 不含税价
        /// </summary>
        public decimal NoTaxAmount { get; set; }

        /// <summary>
        /// 税金
        /// </summary>
        public decimal Tax { get; set; }

        /// <summary>
        /// 发票号
        /// </summary>
        public string InvoiceNo { get; set; }
        /// <summary>
        /// 快递编号
        /// </summary>
        public string ShipperNo { get; set; }

        /// <summary>
        /// 快递单号
        /// </summary>
        public string ExpressCode { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// 发票到会计日期
        /// </summary>
        public DateTime? InvoiceToAccDate { get; set; }

        /// <summary>
        /// 税票到会计日期
        /// </summary>
        public DateTime? TaxToAccDate { get; set; }

        /// <summary>
        /// 发票确认日期
        /// </summary>
        public DateTime? InvoiceConfirmDate { get; set; }

        /// <summary>
        /// 签收单号码
        /// </summary>
        public string SignReceiptNumber { get; set; }

        /// <summary>
        /// 客户签收日期
        /// </summary>
        public DateTime? CustomerSignatureDate { get; set; }

        /// <summary>
        /// 发票类型
        /// </summary>
        public string InvoiceType { get; set; }

        /// <summary>
        /// 快递日期
        /// </summary>
        public DateTime? ExpressDate { get; set; }

        /// <summary>
        /// 付款日期
        /// </summary>
        public DateTime? PaymentDate { get; set; }

        /// <summary>
        /// 费用统计表明细
        /// </summary>
        /// <value></value>
        [JsonIgnore]
        public virtual List<FeeDetail> FeeDetails { get; set; }

        #region 扩展方法

        /// <summary>
        /// 保存
        /// </summary>
        public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<Fee> dbHelper, System.Security.Principal.IPrincipal user, EditMethod oper)
        {
            // Passes the full instance, so the values in memory are what get written. The oper
            // argument tells the helper what kind of edit this is. FeeDetails is not part of the
            // JSON form of this object, so any detail lines must be handled through their own
            // records.
            return await dbHelper.SaveAsync(this, user, oper);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<Fee> dbHelper, System.Security.Principal.IPrincipal user)
        {
            // The delete is keyed only by ID, so unsaved changes on this object are not used. ID
            // must be set before calling.
            return await dbHelper.DeleteAsync(this.ID, user);
        }

        /// <summary>
        /// 确认
        /// </summary>
        /// <returns></returns>
        public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<Fee> dbHelper, System.Security.Principal.IPrincipal user)
        {
            // The full instance goes to the helper, so the field values in memory at call time are
            // the ones it checks.
            return await dbHelper.ConfirmAsync(this, user);
        }

        /// <summary>
        /// 取消确认
        /// </summary>
        public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<Fee> dbHelper, System.Security.Principal.IPrincipal user)
        {
            // Only the ID is sent. The helper decides whether cancelling is allowed, based on what
            // is stored.
            return await dbHelper.CancelConfirmAsync(this.ID, user);
        }

        /// <summary>
        /// 完成登记
        /// </summary>
        /// <returns></returns>
        public async Task<Tuple<bool, string>> FinishAsync(IFinishDbHelper dbHelper, System.Security.Principal.IPrincipal user)
        {
            // Finishing goes through IFinishDbHelper, a different helper from the document
            // operations, and it is keyed by ID alone. Call it only after the record has been
            // saved.
            return await dbHelper.FinishAsync(this.ID, user);
        }

        #endregion
    }
}
