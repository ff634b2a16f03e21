using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
    /// <summary>
    /// 堆存费主表
    /// </summary>
    public class StoreFee : BaseTable, IDocument<StoreFee>, IWorkForm, IFinish, ICalculate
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
        /// 用于批量的时候添加，当用户选择的类型不同时添加，即是当赋值时（当用户选择客户提单维度时赋值为0，进仓通知时赋值为1，委托书时赋值为2）
        /// </summary>
        public int? AddStatus { get; set; }

        /// <summary>
        /// 提单号
        /// </summary>
        public string DeliveryOrderCode { get; set; }

        /// <summary>
        /// 航次Id
        /// </summary>
        public string VoyageId { get; set; }

        /// <summary>
        /// 航次
        /// </summary>
        [JsonIgnore]
        public virtual Voyage Voyage { get; set; }

        /// <summary>
        /// 客户Id
        /// </summary>
        public string CustomerId { get; set; }

        /// <summary>
        /// 来源类型：批量创建时使用，取值：按提单维度，按进仓通知单维度，按委托书维度
        /// </summary>
        public string FromType { get; set; }

        /// <summary>
        /// 来源标识：批量创建时使用，如用户选择按委托书维度是将委托书标识传递
        /// </summary>
        public string FromId { get; set; }

        /// <summary>
        /// 销售合同号
        /// </summary>
        public string SalesContractNo { get; set; }

        /// <summary>
        /// DataFormatString = "{0:yy年M月}"
        /// </summary>
        public string StoragefeeYearMonth { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime BeginDate { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// 费用总金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 费用总金额不含税
        /// </summary>
        public decimal NoTaxAmount { get; set; }

        /// <summary>
        /// 费用税
        /// </summary>
        public decimal Tax { get; set; }

        /// <summary>
        /// 储存时间：实际日期之间的天数+一天
        /// </summary>
        public int SettleDay { get; set; }

        /// <summary>
        /// 备注
        /// </summary>

        public string Memo { get; set; }

        /// <summary>
        /// 堆存费主表明细
        /// </summary>
        [JsonIgnore]
        public virtual List<StoreFeeDetail> StoreFeeDetail { get; set; }

        #region 扩展方法

        /// <summary>
        /// 保存
        /// </summary>
        public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<StoreFee> dbHelper, System.Security.Principal.IPrincipal user, EditMethod oper)
        {
            // Saves the full instance through the helper. StoreFeeDetail is marked JsonIgnore, so
            // detail lines are not sent along with this object when it is serialized, and they
            // need their own handling.
            return await dbHelper.SaveAsync(this, user, oper);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<StoreFee> dbHelper, System.Security.Principal.IPrincipal user)
        {
            // Delete is by ID alone, so any values changed but not saved on this instance have no
            // effect on it.
            return await dbHelper.DeleteAsync(this.ID, user);
        }

        /// <summary>
        /// 确认
        /// </summary>
        /// <returns></returns>
        public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<StoreFee> dbHelper, System.Security.Principal.IPrincipal user)
        {
            // Confirm passes the instance itself. The helper therefore sees the current BeginDate,
            // EndDate and amounts held in memory, not only the stored row.
            return await dbHelper.ConfirmAsync(this, user);
        }

        /// <summary>
        /// 取消确认
        /// </summary>
        public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<StoreFee> dbHelper, System.Security.Principal.IPrincipal user)
        {
            // Cancelling confirm is by ID only, so the stored state decides the outcome.
            return await dbHelper.CancelConfirmAsync(this.ID, user);
        }

        /// <summary>
        /// 完成登记
        /// </summary>
        /// <returns></returns>
        public async Task<Tuple<bool, string>> FinishAsync(IFinishDbHelper dbHelper, System.Security.Principal.IPrincipal user)
        {
            // Finish uses IFinishDbHelper with the ID only, so the record must be saved first. The
            // returned tuple holds the helper's success flag and message as given.
            return await dbHelper.FinishAsync(this.ID, user);
        }

        /// <summary>
        /// 预览
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        public async Task<Tuple<bool, string>> CalculateAsync(ICalculateDbHelper dbHelper, System.Security.Principal.IPrincipal user)
        {
            // The preview calculation goes through ICalculateDbHelper and is keyed by ID, so it
            // works from the stored row and its stored details, not from values changed on this
            // instance. Save before calling if the calculation should reflect recent edits.
            return await dbHelper.CalculateAsync(this.ID, user);
        }

        #endregion
    }
}
