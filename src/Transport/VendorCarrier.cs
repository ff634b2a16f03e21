using System.Security.Principal;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using MelsaZo.Models.Basic;
namespace MelsaZo.Models.Transport
{
    /// <summary>
    /// 车队班轮安排
    /// </summary>
    public class VendorCarrier : BaseTable, IDocument<VendorCarrier>, IFinish
    {
        /// <summary>
        /// 车队ID
        /// </summary>
        [StringLength(40)]
        public string VendorId { get; set; }

        /// <summary>
        /// 船舶ID
        /// </summary>
        [Required]
        [StringLength(40)]
        public string ShipId { get; set; }
        /// <summary>
        /// Virtual navigation for the required ShipId.
        /// </summary>
        public virtual Ship Ship { get; set; }
        /// <summary>
        ///车牌号码
        /// </summary>
        [MaxLength(40)]
        [Required]
        public string VehicleNumber { get; set; }

        /// <summary>
        ///车运航线ID
        /// </summary>
        [StringLength(40)]
        public string TransportRouteId { get; set; }
        /// <summary>
        ///预计到达时间
        /// </summary>
        public DateTime? EstimatedArrivalTime { get; set; }
        /// <summary>
        ///到达时间
        /// </summary>
        public DateTime? ArrivalTime { get; set; }
        /// <summary>
        /// 开始装车时间
        /// </summary>
        public DateTime? StartLoadingTime { get; set; }
        /// <summary>
        /// 装车完成时间
        /// </summary>

        public DateTime? LoadingEndTime { get; set; }

        /// <summary>
        ///预计送达提货点时间
        /// </summary>
        public DateTime? EstimatedDeliveryTime { get; set; }
        /// <summary>
        ///送达时间
        /// </summary>
        public DateTime? DeliveryTime { get; set; }
        /// <summary>
        /// 开始卸货时间
        /// </summary>
        public DateTime? StartUnloadTime { get; set; }
        /// <summary>
        /// 完成卸货时间
        /// </summary>

        public DateTime? UnloadingCompletionTime { get; set; }
        /// <summary>
        /// 靠泊位
        /// </summary>
        [StringLength(100)]
        public string BerthingPosition { get; set; }

        /// <summary>
        /// 预配货数（目标车数）
        /// </summary>
        public int PreconfiguredLoadsQty { get; set; }

        /// <summary>
        /// 预配货吨（目标吨数）
        /// </summary>
        public decimal PreconfiguredWeight { get; set; }

        /// <summary>
        /// 实际装车数
        /// </summary>

        public int LoadsQty { get; set; }
        /// <summary>
        /// 实际装车总重
        /// </summary>

        public decimal LoadsWeight { get; set; }
        /// <summary>
        ///最后更新车辆位置
        /// </summary>

        public string LastUpdateLocation { get; set; }
        /// <summary>
        ///状态0-安排,10-确认派工，20-已派工，30-到达，40-装货，50-已送达提货点，60-卸货，100-已派工
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 是否允许小雨班轮
        /// </summary>
        public bool AllowLightRainShipment { get; set; }

        /// <summary>
        /// 物品描述
        /// </summary>
        public string ItemLoadsDescription { get; set; }
        /// <summary>
        ///备注
        /// </summary>
        public string Memo { get; set; }


        /// <summary>
        /// 等待时间代扣
        /// 单位小时
        /// </summary>
        public decimal WaitingTimeDeduction { get; set; }

        /// <summary>
        /// 代扣原因
        /// </summary>
        public string ReasonForDeduction { get; set; }

        #region 明细       
        /// <summary>
        /// 计划明细列表
        /// </summary>
        [JsonIgnore]
        public virtual List<VendorCarrierPlan> VendorCarrierPlans { get; set; }
        #endregion

        #region 工作流
        /// <summary>
        /// Forwards to the helper with the insert or update mode given by oper.
        /// </summary>
        public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<VendorCarrier> dbHelper, IPrincipal user, EditMethod oper)
        {
            return await dbHelper.SaveAsync(this, user, oper);
        }
        /// <summary>
        /// Deletes by ID only; in-memory edits are not saved first.
        /// </summary>
        public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<VendorCarrier> dbHelper, IPrincipal user)
        {
            return await dbHelper.DeleteAsync(this.ID, user);
        }

        /// <summary>
        /// 确认
        /// </summary>
        public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<VendorCarrier> dbHelper, IPrincipal user)
        {
            // Passes the whole entity, so field values on this instance reach the helper.
            return await dbHelper.ConfirmAsync(this, user);

        }
        /// <summary>
        /// 取消确认
        /// </summary>

        public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<VendorCarrier> dbHelper, IPrincipal user)
        {
            // Works by ID from the stored record.
            return await dbHelper.CancelConfirmAsync(this.ID, user);
        }
        /// <summary>
        /// Unlike the other methods, this returns the helper's task directly without await, so
        /// there is no extra state machine; exceptions surface when the caller awaits.
        /// </summary>
        public Task<Tuple<bool, string>> FinishAsync(IFinishDbHelper dbHelper, IPrincipal user)
        {
            // Finishing goes through IFinishDbHelper, which the class takes on by implementing
            // IFinish.
            return dbHelper.FinishAsync(this.ID, user);
        }

        #endregion


    }


    /// <summary>
    /// 船轮次
    /// </summary>
    public class VendorCarrierPlan : BaseTable
    {
        /// <summary>
        /// 车队班轮安排ID
        /// </summary>
        [Required]
        [StringLength(40)]
        public string VendorCarrierId { get; set; }
        /// <summary>
        /// Virtual navigation to the parent arrangement; TransportTaskId has no matching navigation
        /// here.
        /// </summary>
        public virtual VendorCarrier VendorCarrier { get; set; }
        /// <summary>
        /// 运输任务ID
        /// </summary>
        [Required]
        [StringLength(40)]
        public string TransportTaskId { get; set; }
        /// <summary>
        /// 安排件数
        /// </summary>
        public int Qty { get; set; }
        /// <summary>
        ///安排重量
        /// </summary>
        public decimal Weight { get; set; }

    }
}
