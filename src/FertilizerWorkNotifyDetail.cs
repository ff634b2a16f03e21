/*
 * One line of a work notification. It ties the parent FertilizerWorkNotify to a Stock record and
 * holds the requested quantity and weights alongside the used quantity and weights.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
    public class FertilizerWorkNotifyDetail : BaseTable
    {
        [MaxLength(40)]
        [Required]
        public string FertilizerWorkNotifyId { get; set; }

        [JsonIgnore]
        public virtual FertilizerWorkNotify FertilizerWorkNotify { get; set; }

        //数量
        public int Qty { get; set; }
        //毛重
        public decimal GrossWeight { get; set; }
        //净重
        public decimal NetWeight { get; set; }

        //数量
        public int UsedQty { get; set; }
        //毛重
        public decimal UsedGrossWeight { get; set; }
        //净重
        public decimal UsedNetWeight { get; set; }


        /// <summary>
        /// StockId is required but has no length limit. Its Stock navigation is hidden from JSON.
        /// </summary>
        [Required]
        public string StockId { get; set; }

        [JsonIgnore]
        public virtual Stock Stock { get; set; }
    }
}
