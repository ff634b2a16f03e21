/*
 * Holds one owner's share of a delivery-order stock record. The row is keyed by the delivery-order
 * stock and the owning customer, with ApplyCode as a further Required code. Available, locked,
 * frozen and original quantities and weights sit side by side with a unit and two conversion
 * ratios.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
    /// <summary>
    /// 货物仓单信息表
    /// </summary>
    public class FuturesOwnershipStock : BaseTable
    {

        [MaxLength(40)]
        [Required]
        [Display(Name = "提单ID")]
        public string FuturesDeliveryOrderStockId { get; set; }

        /// <summary>
        /// Both navigations are virtual and JsonIgnore'd, so JSON output carries only
        /// FuturesDeliveryOrderStockId and CustomerId.
        /// </summary>
        [JsonIgnore]
        public virtual FuturesDeliveryOrderStock FuturesDeliveryOrderStock { get; set; }

        [MaxLength(40)]
        [Required]
        [Display(Name = "货权所有者ID")]
        public string CustomerId { get; set; }

        [JsonIgnore]
        public virtual Customer Customer { get; set; }


        [MaxLength(40)]
        [Required]
        public string ApplyCode { get; set; }




        /// <summary>
        /// Per the Display names, Qty is the available count and LockQty the locked count, and the
        /// weights follow the same available/locked split.
        /// </summary>
        [Display(Name = "可用数量")]
        public int Qty { get; set; }

        [Display(Name = "锁定数量")]
        public int LockQty { get; set; }
        [Display(Name = "毛重")]
        public decimal GrossWeight { get; set; }
        [Display(Name = "净重")]
        public decimal NetWeight { get; set; }
        [Display(Name = "锁定毛重")]
        public decimal LockGrossWeight { get; set; }
        [Display(Name = "锁定净重")]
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
        /// <summary>
        /// 现货数量
        /// </summary>
        [Display(Name = "现货数量")]
        public int OriginalQty { get; set; }

        /// <summary>
        /// 现货毛重
        /// </summary>
        [Display(Name = "现货毛重")]
        public decimal OriginalGrossWeight { get; set; }
        /// <summary>
        /// 现货净重
        /// </summary>
        [Display(Name = "现货净重")]
        public decimal OriginalNetWeight { get; set; }


        /// <summary>
        /// Unit is optional here and limited to 10 characters, unlike the Required, unbounded Unit
        /// on FuturesItemStock.
        /// </summary>
        [MaxLength(10)]
        [Display(Name = "单位")]
        public string Unit { get; set; }

        [Display(Name = "件包比例")]
        public decimal UnitConvert { get; set; }


        [Display(Name = "件包比例-毛重")]
        public decimal UnitConvertG { get; set; }


    }
}
