/*
 * Tracks a futures view of a delivery-order balance for one goods item and voyage, linked by
 * DeliveryOrderStockId to a DeliveryOrderStock row. The display names label the figures: Qty and
 * LockQty are available and locked amounts, the Frozen trio holds frozen amounts, and the Original
 * trio holds spot amounts, each as quantity, gross weight and net weight.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MelsaZo.Models;

public class FuturesDeliveryOrderStock : BaseTable
{
    /// <summary>
    /// This Id backs the DeliveryOrderStock navigation below, which JSON output skips.
    /// </summary>
    [Display(Name = "货物报关库存ID"), MaxLength(40), Required]
    public string DeliveryOrderStockId { get; set; }
    [JsonIgnore]
    public virtual DeliveryOrderStock DeliveryOrderStock { get; set; }
    [Display(Name = "提单号"), MaxLength(40), Required]
    public string DeliveryOrderCode { get; set; }

    [Display(Name = "货物ID"), MaxLength(40), Required]
    public string GoodsId { get; set; }

    [JsonIgnore]
    public virtual Goods Goods { get; set; }
    [Display(Name = "航次ID"), MaxLength(40), Required]
    public string VoyageId { get; set; }

    [JsonIgnore]
    public virtual Voyage Voyage { get; set; }

    [Display(Name = "可用数量")]
    public int Qty { get; set; }

    [Display(Name = "锁定数量")]
    public int LockQty { get; set; }
    [Display(Name = "质检毛重")]
    public decimal GrossWeight { get; set; }

    [Display(Name = "质检净重")]
    public decimal NetWeight { get; set; }
    [Display(Name = "锁定质检毛重")]
    public decimal LockGrossWeight { get; set; }

    [Display(Name = "锁定质检净重")]
    public decimal LockNetWeight { get; set; }

    [Display(Name = "冻结的数量")]
    public int FrozenQty { get; set; }
    [Display(Name = "冻结的毛重")]
    public decimal FrozenGrossWeight { get; set; }
    [Display(Name = "冻结的净重")]
    public decimal FrozenNetWeight { get; set; }

    [Display(Name = "现货数量")]
    public int OriginalQty { get; set; }
    [Display(Name = "现货毛重")]
    public decimal OriginalGrossWeight { get; set; }
    [Display(Name = "现货净重")]
    public decimal OriginalNetWeight { get; set; }

    /// <summary>
    /// Unit has no Required or length attribute here.
    /// </summary>
    [Display(Name = "单位")]
    public string Unit { get; set; }
    /// <summary>
    /// Two decimal ratios are kept: UnitConvert is labelled the package ratio, and UnitConvertG is
    /// labelled the package ratio for gross weight.
    /// </summary>
    [Display(Name = "件包比例")]
    public decimal UnitConvert { get; set; }
    [Display(Name = "件包比例-毛重")]
    public decimal UnitConvertG { get; set; }
    [Display(Name = "贸易属性")]
    public int BondedStatus { get; set; }
}
