/*
 * A line of a work notify giving a count and weights against one required stock row. Each quantity
 * is paired with a Used counterpart, and this class itself puts no cap on the used values.
 */
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models
{
    /// <summary>
    /// 作业通知单明细
    /// </summary>
    public class WorkNotifyDetail : BaseTable
    {
        /// <summary>
        ///作业通知单id
        /// </summary>
        [MaxLength(40), Required]
        public string WorkNotifyId { get; set; }
        /// <summary>
        /// Excluded from JSON, so a detail serializes with only its WorkNotifyId link.
        /// </summary>
        [JsonIgnore]
        public virtual WorkNotify WorkNotify { get; set; }

        //
        // 摘要:
        //     数量
        public int Qty { get; set; }
        //
        // 摘要:
        //     毛重
        public decimal GrossWeight { get; set; }
        //
        // 摘要:
        //     净重
        public decimal NetWeight { get; set; }
        //
        // 摘要:
        //     已使用数量
        public int UsedQty { get; set; }
        //
        // 摘要:
        //     已使用毛重
        public decimal UsedGrossWeight { get; set; }
        //
        // 摘要:
        //     已使用净重
        public decimal UsedNetWeight { get; set; }
        //
        // 摘要:
        //     Stock.ID
        [Required]
        public string StockId { get; set; }
        /// <summary>
        /// Stock is likewise left out of JSON, and StockId is the required link.
        /// </summary>
        [JsonIgnore]
        public virtual Stock Stock { get; set; }
    }



}
