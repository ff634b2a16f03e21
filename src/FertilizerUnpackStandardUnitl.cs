/*
 * One per-unit line of an unpacking document. It records a required unit, a conversion rate, and
 * the quantity, gross weight and net weight for that unit under the parent FertilizerUnpack.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
    public class FertilizerUnpackStandardUnitl : BaseTable
    {
        [MaxLength(40)]
        [Required]
        public string FertilizerUnpackId { get; set; }

        /// <summary>
        /// Hidden from JSON, so the line serializes with only the FertilizerUnpackId key.
        /// </summary>
        [JsonIgnore]
        public virtual FertilizerUnpack FertilizerUnpack { get; set; }

        //单位
        [Required]
        public string Unit { get; set; }
        //换算率
        public decimal UnitConvert { get; set; }

        //数量
        public int Quantity { get; set; }

        //毛重
        public decimal GWeight { get; set; }

        //净重
        public decimal NWeight { get; set; }
    }
}
