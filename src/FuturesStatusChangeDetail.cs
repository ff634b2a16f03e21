/*
 * One row of a futures status change. It links a FuturesStatusChange master, by its ID, to one
 * FuturesPackStock record, and stores the row's quantity and weights beside the original spot
 * figures and the unit ratios. It holds data only; any checks or sums happen in code that uses it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;


namespace MelsaZo.Models
{
    public class FuturesStatusChangeDetail :BaseTable
    {
        [MaxLength(40)]
        [Required]
        [Display(Name = "主档ID")]
        public string FuturesStatusChangeId { get; set; }
        /// <summary>
        /// Kept out of JSON output, so a serialized row carries only FuturesStatusChangeId for its
        /// master.
        /// </summary>
        [JsonIgnore]
        public virtual FuturesStatusChange FuturesStatusChange { get; set; }

        [Display(Name = "行号")]
        public int RowNo { get; set; }

        [MaxLength(40)]
        [Required]
        [Display(Name = "仓单Id")]
        public string FuturesPackStockId { get; set; }

        /// <summary>
        /// Unlike the master link, this navigation has no JsonIgnore, so when it is loaded it is
        /// written into JSON along with the row.
        /// </summary>
        public virtual FuturesPackStock FuturesPackStock { get; set; }


        [Display(Name = "数量")]
        public int Qty { get; set; }
        [Display(Name = "毛重")]
        public decimal GrossWeight { get; set; }
        [Display(Name = "净重")]
        public decimal NetWeight { get; set; }

        [Display(Name = "现货数量")]
        public int OriginalQty { get; set; }
        [Display(Name = "现货毛重")]
        public decimal OriginalGrossWeight { get; set; }
        [Display(Name = "现货净重")]
        public decimal OriginalNetWeight { get; set; }

        [Display(Name = "件包比例")]
        public decimal UnitConvert { get; set; }
        [Display(Name = "件包比例-毛重")]
        public decimal UnitConvertG { get; set; }

        [Display(Name = "备注")]
        public string Memo { get; set; }


    }
}
