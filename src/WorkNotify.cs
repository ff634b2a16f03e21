using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Text.Json.Serialization;
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using MelsaZo.Models.Transport;

namespace MelsaZo.Models
{
    /// <summary>
    /// 作业通知单
    /// </summary>
    public class WorkNotify : BaseTable, IDocument<WorkNotify>, IWorkForm, IFinish
    {

        /// <summary>
        /// 业务编号
        /// </summary>
        [MaxLength(40), Required]
        public string Code { get; set; }

        /// <summary>
        /// 运输安排ID
        /// </summary>
        [MaxLength(40)]
        public string TransportArragementDetailId { get; set; }
        /// <summary>
        /// Optional transport arrangement line; the id has no Required attribute, so a notice can
        /// exist without one.
        /// </summary>
        [JsonIgnore]
        public virtual TransportArragementDetail TransportArragementDetail { get; set; }

        /// <summary>
        ///报关申请货权id
        /// </summary>
        [MaxLength(40), Required]
        public string CustomsStockId { get; set; }
        /// <summary>
        /// Customs-cleared stock this notice draws on; CustomsStockId is required.
        /// </summary>
        [JsonIgnore]
        public virtual CustomsStock CustomsStock { get; set; }

        //摘要:
        ///     代理类型
        [Required]
        public string AgentType { get; set; }
        //
        // 摘要:
        //     客户提货单号
        public string CustomerDeliveryCode { get; set; }
        //
        // 摘要:
        //     开票日期
        public DateTime BillingDate { get; set; }

        /// <summary>
        /// 车牌号
        /// </summary>
        public string VehicleNo { get; set; }        

        /// <summary>
        ///状态
        /// </summary>
        public DocumentStatus Status { get; set; }

        /// <summary>
        ///备注
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// 海关专款号
        /// </summary>
        public string ClearanceCode { get; set; }
        /// <summary>
        /// 进口报关单号
        /// </summary>
        public string ClearanceInCode { get; set; }
        /// <summary>
        /// 出口报关单号
        /// </summary>
        public string ClearanceOutCode { get; set; }
        /// <summary>
        /// 合同号
        /// </summary>
        public string SaleContractNo { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        [MaxLength(10)]
        public string Unit { get; set; }
        /// <summary>
        /// 单位换算系数
        /// </summary>
        public int UnitConvert { get; set; }
        /// <summary>
        /// 唛头
        /// </summary>
        public string ShippingMark { get; set; }
        /// <summary>
        /// 提货公司
        /// </summary>            
        public string PickupCompany { get; set; }
        /// <summary>
        /// 提货方式
        /// </summary>            
        public string DeliveryMethod { get; set; }
        /// <summary>
        /// 结算方式
        /// </summary>            
        public int? SettleMethod { get; set; }
        /// <summary>
        /// 月结类型
        /// </summary>            
        public string MonthlyStatement { get; set; }
        /// <summary>
        /// 存储结束日期
        /// </summary>            
        public DateTime? StoreEndDate { get; set; }

        /// <summary>
        /// 作业通知单明细
        /// </summary>
        [JsonIgnore]
        public virtual List<WorkNotifyDetail> WorkNotifyDetails { get; set; }
        /// <summary>
        /// Trucks assigned to the notice. The child lists are hidden from JSON, so callers get the
        /// header only and load these separately.
        /// </summary>
        [JsonIgnore]
        public virtual List<WorkNotifyVehicle> VehicleDetails { get; set; }
        /// <summary>
        /// Ships assigned to the notice, also hidden from JSON.
        /// </summary>
        [JsonIgnore]
        public virtual List<WorkNotifyShip> ShipDetails { get; set; }

        /// <summary>
        /// 保存作业通知单
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<WorkNotify> dbHelper, IPrincipal user, EditMethod oper)
        {
            // Like Unload's, these methods are async wrappers that add nothing beyond the helper's
            // result.
            return await dbHelper.SaveAsync(this, user, oper);
        }

        /// <summary>
        /// 删除作业通知单
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<WorkNotify> dbHelper, IPrincipal user)
        {
            // Only the ID goes to the helper, so any unsaved changes on this instance are not part
            // of the delete.
            return await dbHelper.DeleteAsync(this.ID, user);
        }

        /// <summary>
        /// 确认作业通知单
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<WorkNotify> dbHelper, IPrincipal user)
        {
            // Confirm gets the full instance, while cancel-confirm gets just the ID.
            return await dbHelper.ConfirmAsync(this, user);
        }

        /// <summary>
        /// 取消确认作业通知单
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<WorkNotify> dbHelper, IPrincipal user)
        {
            // Undoes a confirm by ID through the helper.
            return await dbHelper.CancelConfirmAsync(this.ID, user);
        }

        /// <summary>
        /// IFinish step, handled by a separate helper type from the document operations; only the
        /// ID is passed.
        /// </summary>
        public async Task<Tuple<bool, string>> FinishAsync(IFinishDbHelper dbHelper, IPrincipal user)
        {
            return await dbHelper.FinishAsync(this.ID, user);
        }
    }
}
