using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models.Milanix
{
    /// <summary>
    /// 一关一车
    /// </summary>
    public class CarriageSync : BaseTable
    {
        /// <summary>
        /// 车牌号
        /// </summary>
        [StringLength(20)]
        [Required]
        public string VehicleNo { get; set; }
        /// <summary>
        /// 是否已经获取派送数据
        /// </summary>
        public bool HasBaseInformation { get; set; }
        /// <summary>
        /// 是否已上报口岸
        /// </summary>
        public bool SubmittedToPort { get; set; }
        /// <summary>
        /// 获取派送数据时间
        /// </summary>
        public DateTime? SubmittedTime { get; set; }
        /// <summary>
        /// 到场时间
        /// </summary>

        public DateTime? ArriveTime { get; set; }
        /// <summary>
        /// 派工确认时间
        /// </summary>

        public DateTime? DispatchAcceptanceTime { get; set; }
        /// <summary>
        /// 进场时间
        /// </summary>
        public DateTime? InTime { get; set; }
        /// <summary>
        /// 出场时间
        /// </summary>
        public DateTime? OutTime { get; set; }

        /// <summary>
        /// DO明细
        /// </summary>
        public virtual List<CarriageSyncDetail> Details { get; set; }
    }


    /// <summary>
    /// 一关一车明细
    /// </summary>
    public class CarriageSyncDetail : BaseTable
    {
        /// <summary>
        /// 获取数据ID
        /// </summary>
        [StringLength(40)]
        [Required]
        public string CarriageSyncId { get; set; }
        /// <summary>
        /// 提单号
        /// </summary>
        [StringLength(40)]
        public string DONo { get; set; }
        /// <summary>
        /// 海关编号
        /// </summary>
        [StringLength(40)]
        public string FormCode { get; set; }
        /// <summary>
        /// 作业开始时间
        /// </summary>
        public DateTime? StartTime { get; set; }
        /// <summary>
        /// 作业时间
        /// </summary>
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// 装车位置
        /// </summary>
        [StringLength(40)]
        public string Location { get; set; }
        /// <summary>
        /// 件数
        /// </summary>
        public int Qty { get; set; }
        /// <summary>
        /// 实际件数
        /// </summary>
        public int Qty2 { get; set; }
        /// <summary>
        /// 毛重
        /// </summary>
        public decimal GrossWeight { get; set; }
        /// <summary>
        /// 理货员
        /// </summary>
        [StringLength(40)]
        public string TallyClerk { get; set; }
        /// <summary>
        /// 出库单ID
        /// </summary>
        [StringLength(40)]
        public string OutDOId { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
    }

    /// <summary>
    /// Not tied to CarriageSync by any key here; it stands alone as a stored response row.
    /// </summary>
    public class ManifestResponseValue : BaseTable
    {
        /// <summary>
        /// These four strings have no length or required attributes, so any length and null are
        /// accepted by validation.
        /// </summary>
        public string WorkNotifyId { get; set; }
        /// <summary>
        /// Stored as given in the response; no format is enforced.
        /// </summary>
        public string StopNo { get; set; }
        public string ShipName { get; set; }
        /// <summary>
        /// Kept as text rather than a number, unlike the Status fields elsewhere.
        /// </summary>
        public string VoyageNo { get; set; }
        /// <summary>
        /// 1：未取消
        /// 2：已取消，原始提单信息作废
        /// </summary>
        public string ShipStatus { get; set; }
    }
}
