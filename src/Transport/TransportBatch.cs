using System.Text.Json.Serialization;

namespace MelsaZo.Models.Transport
{
    /// <summary>
    /// The Obsolete attribute comes before the summary, so the summary is not picked up as XML
    /// documentation.
    /// </summary>
    [Obsolete("作废不用")]
    /// <summary>
    ///发运批次
    /// </summary>
    public class TransportBatch : BaseTable
    {
        /// <summary>
        /// 车次明细ID
        /// 若代理类型为搬倒车，填写搬倒车原车次
        /// </summary>
        [MaxLength(40)]
        [Required]
        public string Code { get; set; }

        /// <summary>
        /// 代理类型
        /// </summary>
        [Required]
        [MaxLength(10)]
        public string AgentType { get; set; }

        /// <summary>
        /// 车队
        /// </summary>
        [MaxLength(40)]
        [Required]
        public string VendorId { get; set; }

        /// <summary>
        /// 发运日期
        /// </summary>
        public DateTime DeliveryDate { get; set; }


        /// <summary>
        /// 车型，普通车或挂车
        /// </summary>
        public VehicleType VehicleType { get; set; }

        /// <summary>
        /// 单据状态
        /// </summary>
        public DocumentStatus Status { get; set; }

        /// <summary>
        /// 明细
        /// </summary>
        public List<TransportBatchDetail> TransportBatchDetails { get; set; }

    }



    /// <summary>
    /// Obsolete like its parent; it has no navigation property back to TransportBatch, only the id.
    /// </summary>
    [Obsolete("作废不用")]
    /// <summary>
    /// 发运批次明细
    /// </summary>
    public class TransportBatchDetail : BaseTable
    {
        /// <summary>
        /// 发运批次ID
        /// </summary>
        [MaxLength(40)]
        public string TransportBatchId { get; set; }


        /// <summary>
        /// 车牌号
        /// </summary>
        [MaxLength(40)]
        [Required]
        public string VehicleNumber { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
    }
}
