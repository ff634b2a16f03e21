/*
 * One line of a fertilizer delivery. It links a parent FertilizerDelivery, a
 * FertilizerWorkNotifyDetail line and a Stock record, each through a required string key, and
 * records the quantity, gross weight and net weight for that line.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
    public class FertilizerDeliveryDetail : BaseTable
    {
        [MaxLength(40)]
        [Required]
        public string FertilizerDeliveryId { get; set; }

        /// <summary>
        /// Marked JsonIgnore, so System.Text.Json output carries only the key string. The other two
        /// navigations below follow the same pattern.
        /// </summary>
        [JsonIgnore]
        public virtual FertilizerDelivery FertilizerDelivery { get; set; }

        [Required]
        public string FertilizerWorkNotifyDetailId { get; set; }

        [JsonIgnore]
        public virtual FertilizerWorkNotifyDetail FertilizerWorkNotifyDetail { get; set; }

        [Required]
        public string StockId { get; set; }
        [JsonIgnore]
        public virtual Stock Stock { get; set; }


        //数量
        public int Qty { get; set; }
        //毛重
        public decimal GrossWeight { get; set; }
        //净重
        public decimal NetWeight { get; set; }

    }
}
