/*
 * A vehicle track records one vendor vehicle's run on a route under a batch number, with planned
 * and actual times for arrival, loading and delivery. It also holds a list of location check-ins,
 * and both classes are marked obsolete. Each detail points back to its track through
 * VendorVehicleTrackId, and JSON serialization skips the navigation properties on both sides.
 */
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
    /// <summary>
    /// The Obsolete attribute makes the compiler warn wherever this type is used, and its message
    /// points to VendorCarrier instead.
    /// </summary>
    [Obsolete("作废不用，改用VendorCarrier")]
    public class VendorVehicleTrack : BaseTable
    {
        [MaxLength(40)]
        [Required]
        public string VendorVehicleId { get; set; }
        /// <summary>
        /// System.Text.Json ignores this property, so a serialized track carries only the
        /// VendorVehicleId key and not the vehicle.
        /// </summary>
        [JsonIgnore]
        public virtual VendorVehicle VendorVehicle { get; set; }

        [MaxLength(40)]
        [Required]
        public string TransportRouteId { get; set; }


        /// <summary>
        /// BatchNo is required like the two IDs and is capped at 40 characters.
        /// </summary>
        [MaxLength(40)]
        [Required]
        public string BatchNo { get; set; }

        /// <summary>
        ///预计到达时间
        /// </summary>
        public DateTime? EstimatedArrivalTime { get; set; }
        /// <summary>
        ///实际到达时间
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
        ///送达提货点开卸时间
        /// </summary>
        public DateTime? DeliveryTime { get; set; }

        /// <summary>
        /// 完成卸货时间
        /// </summary>
        public DateTime? UnloadingCompletionTime { get; set; }

        /// <summary>
        ///最后更新车辆位置
        /// </summary>
        public string LastUpdateLocation { get; set; }
        /// <summary>
        /// 预配货数（目标车数）
        /// </summary>
        public int PreconfiguredLoadsQty { get; set; }
        /// <summary>
        /// 实际装车数
        /// </summary>

        public int LoadsQty { get; set; }
        /// <summary>
        ///备注
        /// </summary>
        public string Memo { get; set; }

        //状态0-待确认，10-确认可装车，50-已安排函，60-已分送2单，100-已出函，120-已申请装车，130-已取消装车，200-完成
        public int Status { get; set; }
        /// <summary>
        /// Skipped in JSON output; together with the ignored back-reference on the detail, this
        /// keeps a track and its details from being written into each other.
        /// </summary>
        [JsonIgnore]
        public List<VendorVehicleTrackDetail> VendorVehicleTrackDetails { get; set; }
    }


    [Obsolete("作废不用")]
    /// <summary>
    ///跟踪详细
    /// </summary>
    public class VendorVehicleTrackDetail : BaseTable
    {
        /// <summary>
        /// Each detail must name its track, because Required rejects a null key.
        /// </summary>
        [MaxLength(40)]
        [Required]
        public string VendorVehicleTrackId { get; set; }
        [JsonIgnore]
        public virtual VendorVehicleTrack VendorVehicleTrack { get; set; }
        /// <summary>
        /// 位置
        /// </summary>
        [MaxLength(40)]
        [Required]
        public string Location { get; set; }

        /// <summary>
        ///到达日期
        /// </summary>
        public DateTime ArrivalDate { get; set; }

        /// <summary>
        ///到达时间
        /// </summary>
        [MaxLength(10)]
        public string ArrivalTime { get; set; }
        /// <summary>
        ///备注
        /// </summary>
        public string Memo { get; set; }


    }
}
