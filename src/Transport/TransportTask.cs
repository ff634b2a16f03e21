/*
 * A transport task ties one transport arrangement, one vendor and one route together and holds
 * planned and confirmed piece counts and gross weights. It offers save, delete, confirm,
 * cancel-confirm, publish and unpublish actions. Each action forwards to the helper passed in and
 * returns that helper's success flag and message unchanged. None of the actions changes a field on
 * the task itself.
 */
using System.Security.Principal;
using System.Threading.Tasks;
using MelsaZo.Models.Basic;

namespace MelsaZo.Models.Transport
{
    public class TransportTask : BaseTable, IDocument<TransportTask>, IPublish
    {
        /// <summary>
        /// 运输安排ID
        /// </summary>
        [Required]
        [StringLength(40)]
        public string TransportArragementId { get; set; }

        /// <summary>
        /// Navigation paired with TransportArragementId above; the Required and 40-character rules
        /// apply to that key string, not to this object.
        /// </summary>
        public virtual TransportArragement TransportArragement { get; set; }
        /// <summary>
        /// 车队ID
        /// </summary>
        [Required]
        [StringLength(40)]
        public string VendorId { get; set; }

        /// <summary>
        /// 车运航线ID
        /// </summary>
        [Required]
        [StringLength(40)]
        public string TransportRouteId { get; set; }
        /// <summary>
        /// Same pairing as the arrangement: TransportRouteId holds the key, and this property holds
        /// the loaded route.
        /// </summary>
        public virtual TransportRoute TransportRoute { get; set; }

        /// <summary>
        /// 运输状态
        /// </summary>
        public TransportTaskStatus Status { get; set; }
        /// <summary>
        /// 安排件数
        /// </summary>
        public int Qty { get; set; }
        /// <summary>
        /// 安排毛重
        /// </summary>
        public decimal Weight { get; set; }
        /// <summary>
        /// 确认件数
        /// </summary>
        public int ConfirmQty { get; set; }
        /// <summary>
        /// 确认毛重
        /// </summary>
        public decimal ConfirmWeight { get; set; }
        /// <summary>
        /// 确认时间
        /// </summary>
        public DateTime? ConfirmTime { get; set; }
        /// <summary>
        /// 仓储费起算日期
        /// </summary>
        public DateTime? StoreFeeStartDate { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }

        #region 工作流
        /// <summary>
        /// Passes the whole entity together with the insert or update mode, so every field set in
        /// memory reaches the helper.
        /// </summary>
        public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<TransportTask> dbHelper, IPrincipal user, EditMethod oper)
        {
            return await dbHelper.SaveAsync(this, user, oper);
        }
        public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<TransportTask> dbHelper, IPrincipal user)
        {
            // Only the ID is sent, so unsaved changes on this instance play no part in the delete.
            return await dbHelper.DeleteAsync(this.ID, user);
        }

        /// <summary>
        /// 确认
        /// </summary>
        /// <returns></returns>
        public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<TransportTask> dbHelper, IPrincipal user)
        {
            // Unlike CancelConfirmAsync, confirmation hands over the full entity, so the
            // ConfirmQty, ConfirmWeight and ConfirmTime values set here reach the helper.
            return await dbHelper.ConfirmAsync(this, user);

        }
        /// <summary>
        /// 取消确认
        /// </summary>
        /// <returns></returns>
        public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<TransportTask> dbHelper, IPrincipal user)
        {
            return await dbHelper.CancelConfirmAsync(this.ID, user);
        }
        //发布
        public async Task<Tuple<bool, string>> PublishAsync(IPublishDbHelper dbHelper, IPrincipal user)
        {
            // Publish and unpublish go through IPublishDbHelper rather than the document helper,
            // and they send only the ID.
            return await dbHelper.PublishAsync(this.ID, user);

        }
        //取消发布
        public async Task<Tuple<bool, string>> UnpublishAsync(IPublishDbHelper dbHelper, IPrincipal user)
        {
            return await dbHelper.UnpublishAsync(this.ID, user);
        }
        #endregion

    }
}
