/*
 * One line of an unpacking document. It ties the parent FertilizerUnpack to a Stock record and
 * holds quantity, weights and a memo.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
    public class FertilizerUnpackDetail : BaseTable
    {
        [MaxLength(40)]
        [Required]
        public string FertilizerUnpackId { get; set; }

        [JsonIgnore]
        public virtual FertilizerUnpack FertilizerUnpack { get; set; }

        /// <summary>
        /// StockId is required and has no length limit. Its Stock navigation below is hidden from
        /// JSON.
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

        //备注
        public string Memo { get; set; }
    }
}
