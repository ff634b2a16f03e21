/*
 * Records one fertilizer movement line keyed by customs stock, delivery order, goods and voyage.
 * It holds copied goods text, quantity and weight figures, an OutInFlag direction, and Source
 * references to the document row it came from.
 */
using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models;

public class FertilizerDeliveryOrderTransaction : BaseTable
{
    [Display(Name = "货物报关库存ID"), MaxLength(40), Required]
    public string CustomsStockId { get; set; }
    [MaxLength(40), Required]
    public string DeliveryOrderCode { get; set; }

    [MaxLength(40), Required]
    public string GoodsId { get; set; }

    [MaxLength(40), Required]
    public string VoyageId { get; set; }

    [Display(Name = "货物名称"), MaxLength(200)]
    public string GoodsCNName { get; set; }
    /// <summary>
    /// Brand is capped at 20 characters here against 200 on DeliveryOrderTransaction, so a longer
    /// brand copied across would fail this length check.
    /// </summary>
    [Display(Name = "品牌"), MaxLength(20)]
    public string Brand { get; set; }
    [Display(Name = "规格"), MaxLength(50)]
    public string Specification { get; set; }

    [MaxLength(40)]
    public string? VoyageCode { get; set; }

    public int Qty { get; set; }

    public int LockQty { get; set; }

    public int DeliveryOrderQty { get; set; }

    public decimal GrossWeight { get; set; }

    public decimal NetWeight { get; set; }
    public decimal LockGrossWeight { get; set; }

    public decimal LockNetWeight { get; set; }

    [Required]
    public string Unit { get; set; }

    /// <summary>
    /// This ratio is decimal, matching FertilizerDeliveryOrderStock, so a ratio copied from a stock
    /// row keeps its fraction.
    /// </summary>
    public decimal UnitConvert { get; set; }

    public OutInFlag OutInFlag { get; set; }

    [MaxLength(40)]
    public string? SourceType { get; set; }

    [MaxLength(40)]
    public string? SourceId { get; set; }

    [MaxLength(40)]
    public string? SourceCode { get; set; }

    [MaxLength(40)]
    public string? SourceRowNo { get; set; }

    [MaxLength(40)]
    public string? ReferenceCode { get; set; }

    /// <summary>
    /// Memo has no MaxLength, so no annotation limits its length.
    /// </summary>
    public string? Memo { get; set; }

    public int BondedStatus { get; set; }
}
