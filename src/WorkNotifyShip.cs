/*
 * Records one carrier ship assigned to a work notify, with an integer load capacity, linked by
 * WorkNotifyId and VendorCarrierId.
 */
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using MelsaZo.Models.Transport;

namespace MelsaZo.Models
{
    /// <summary>
    /// 作业通知单-船舶明细
    /// </summary>
    public class WorkNotifyShip : BaseTable
    {

        /// <summary>
        /// 工作通知单Id
        /// </summary>
        [MaxLength(40), Required]
        public string WorkNotifyId { get; set; }
        /// <summary>
        /// Kept out of JSON, so only WorkNotifyId is serialized.
        /// </summary>
        [JsonIgnore]
        public virtual WorkNotify WorkNotify { get; set; }

        /// <summary>
        /// 承运船舶
        /// </summary>
        [StringLength(40), Required]
        public string VendorCarrierId { get; set; }
        /// <summary>
        /// The carrier is exposed under the property name Ship and is also left out of JSON output.
        /// </summary>
        [JsonIgnore]
        public virtual MelsaZo.Models.Transport.VendorCarrier Ship { get; set; }

        /// <summary>
        /// 载重量
        /// </summary>
        public int LoadCapacity { get; set; }
     }
}
