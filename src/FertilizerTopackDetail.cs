/*
 * One line of a repacking document. It ties the parent FertilizerTopack to a Stock record and
 * holds quantity, weights, a required unit, a conversion rate and a memo.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
    public class FertilizerTopackDetail : BaseTable
    {
        [MaxLength(40)]
        [Required]
        public string FertilizerTopackId { get; set; }

        [JsonIgnore]
        public virtual FertilizerTopack FertilizerTopack { get; set; }

        /// <summary>
        /// StockId is required but, unlike FertilizerTopackId, has no MaxLength.
        /// </summary>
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

        //单位
        [Required]
        public string Unit { get; set; }
        //换算率
        public decimal UnitConvert { get; set; }

        //备注
        public string Memo { get; set; }
    }
}
