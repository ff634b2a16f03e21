/*
 * Holds the stock balance of one goods entry in one warehouse under a delivery-order stock record,
 * optionally split by BatchNo. Each parent is linked by a Required 40-character key plus a virtual
 * navigation marked JsonIgnore. Serializing with System.Text.Json therefore emits the keys but
 * never the related objects.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
    /// <summary>
    /// 货物编号库存
    /// </summary>
    public class FuturesItemStock : BaseTable
    {
        [MaxLength(40)]
        [Required]
        public string FuturesDeliveryOrderStockId { get; set; }

      
        /// <summary>
        /// Left out of JSON output, so only FuturesDeliveryOrderStockId above identifies the parent
        /// there.
        /// </summary>
        [JsonIgnore]
        public virtual FuturesDeliveryOrderStock FuturesDeliveryOrderStock { get; set; }

        [MaxLength(40)]
        [Required]
        public string StockId { get; set; }

        /// <summary>
        /// BatchNo is not Required, so a balance row may have no batch.
        /// </summary>
        [MaxLength(40)]
        public string BatchNo { get; set; }
      
        public int Qty { get; set; }
        public int LockQty { get; set; }
        public decimal GrossWeight { get; set; }
        public decimal NetWeight { get; set; }
        public decimal LockGrossWeight { get; set; }
        public decimal LockNetWeight { get; set; }
        /// <summary>
        /// 冻结的数量
        /// </summary>
        [Display(Name = "冻结的数量")]
        public int FrozenQty { get; set; }

        /// <summary>
        /// 冻结的毛重
        /// </summary>
        [Display(Name = "冻结的毛重")]
        public decimal FrozenGrossWeight { get; set; }
        /// <summary>
        /// 冻结的净重
        /// </summary>
        [Display(Name = "冻结的净重")]
        public decimal FrozenNetWeight { get; set; }
        public int OriginalQty { get; set; }

        public decimal OriginalGrossWeight { get; set; }
        public decimal OriginalNetWeight { get; set; }


        /// <summary>
        /// 所属的仓库
        /// </summary>
        [JsonIgnore]
        public virtual Stock Stock { get; set; }
     
        /// <summary>
        /// Unit is Required with no MaxLength, unlike the key columns above.
        /// </summary>
        [Required]
        public string Unit { get; set; }

        public decimal UnitConvert { get; set; }


        public decimal UnitConvertG { get; set; }

    }
}
