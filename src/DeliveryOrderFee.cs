using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;

namespace MelsaZo.Models
{
    /// <summary>
    /// Fee header for one voyage and bill of lading. Amount and NoTaxAmount cover all fees, while
    /// StoreAmount and StoreNoTaxAmount hold only the storage part. BeginDate and EndDate may be
    /// null. All persistence is done by the IDocumentDbHelper passed in, and each call returns its
    /// success flag and message unchanged.
    /// </summary>
    public class DeliveryOrderFee : BaseTable, IDocument<DeliveryOrderFee>, IWorkForm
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
        /// 航次Id
        /// </summary>
        [Required]
        public string VoyageId { get; set; }

        /// <summary>
        /// 提单号
        /// </summary>
        [Required]
        public string DeliveryOrderCode { get; set; }

        /// <summary>
        /// 物标
        /// </summary>
        [Required]
        public string GoodsId { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime? BeginDate { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// 件数
        /// </summary>
        public int Qty { get; set; }

        /// <summary>
        /// 毛重
        /// </summary>
        public decimal GrossWeight { get; set; }

        /// <summary>
        /// 净重
        /// </summary>
        public decimal NetWeight { get; set; }

        /// <summary>
        /// 费用总金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 费用总金额不含税
        /// </summary>
        public decimal NoTaxAmount { get; set; }



        /// <summary>
        /// 堆存费总金额
        /// </summary>
        public decimal StoreAmount { get; set; }

        /// <summary>
        /// 堆存费总金额不含税
        /// </summary>
        public decimal StoreNoTaxAmount { get; set; }


        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }

        #region 扩展方法

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<DeliveryOrderFee> dbHelper, System.Security.Principal.IPrincipal user, EditMethod oper)
        {
            // The whole object goes to the helper, so the current field values in memory are what
            // get saved. The oper argument tells the helper how to apply the edit. Exceptions are
            // not caught here and reach the caller.
            return await dbHelper.SaveAsync(this, user, oper);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<DeliveryOrderFee> dbHelper, System.Security.Principal.IPrincipal user)
        {
            // Only the ID is passed, so edits not yet saved on this instance play no part in the
            // delete. ID must already be set.
            return await dbHelper.DeleteAsync(this.ID, user);
        }

        /// <summary>
        /// 确认
        /// </summary>
        /// <returns></returns>
        public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<DeliveryOrderFee> dbHelper, System.Security.Principal.IPrincipal user)
        {
            // Unlike delete and cancel, confirm hands over the full instance. This lets the helper
            // read the values it holds in memory, not only the stored row.
            return await dbHelper.ConfirmAsync(this, user);
        }

        /// <summary>
        /// 取消确认
        /// </summary>
        public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<DeliveryOrderFee> dbHelper, System.Security.Principal.IPrincipal user)
        {
            // Cancel confirm works from the ID alone. Changes to this instance that have not been
            // saved are ignored.
            return await dbHelper.CancelConfirmAsync(this.ID, user);
        }

        #endregion
    }
}
