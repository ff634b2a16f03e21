/*
 * Records one vehicle assigned to a work notify: its plate of up to 20 characters, an integer load
 * capacity and the IsLoop flag.
 */
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models
{
    /// <summary>
    /// 工作通知单车辆信息
    /// </summary>
    public class WorkNotifyVehicle : BaseTable
    {

        /// <summary>
        ///工作通知单Id
        /// </summary>
        [MaxLength(40), Required]
        public string WorkNotifyId { get; set; }
        /// <summary>
        /// Excluded from JSON, so a vehicle row serializes with only its WorkNotifyId link.
        /// </summary>
        [JsonIgnore]
        public virtual WorkNotify WorkNotify { get; set; }

        //
        // 摘要:
        //     车牌号
        [StringLength(20), Required]
        public string VehicleNo { get; set; }
        //
        // 摘要:
        //     载重量
        public int LoadCapacity { get; set; }
        //
        // 摘要:
        //     是否专线
        public bool IsLoop { get; set; }
    }
}
