/*
 * Records one fertilizer movement at item level: the delivery-order balance, goods item, stock and
 * batch it touched, with warehouse, region and site names and goods text copied in as strings.
 * Quantities and weights come with an OutInFlag direction and Source fields naming the document
 * row it came from.
 */
using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models;

public class FertilizerItemTransaction : BaseTable
{
    [MaxLength(40), Required]
    public string FertilizerDeliveryOrderStockId { get; set; }

    [MaxLength(40), Required]
    public string GoodsId { get; set; }
    [MaxLength(40), Required]
    public string StockId { get; set; }
    [MaxLength(40)]
    public string? BatchNo { get; set; }

    [Display(Name = "货物名称"), MaxLength(200)]
    public string GoodsCNName { get; set; }
    [Display(Name = "品牌"), MaxLength(20)]
    public string Brand { get; set; }
    [Display(Name = "规格"), MaxLength(50)]
    public string Specification { get; set; }

    /// <summary>
    /// These fields are optional here, while the delivery-order transaction rows require them.
    /// </summary>
    [MaxLength(40)]
    public string? DeliveryOrderCode { get; set; }
    [MaxLength(40)]
    public string? VoyageId { get; set; }
    [MaxLength(40)]
    public string? VoyageCode { get; set; }
    /// <summary>
    /// The display names label these as warehouse name, region name and storage slot, each capped
    /// at 40 characters.
    /// </summary>
    [Display(Name = "仓库名称"), MaxLength(40)]
    public string StockName { get; set; }
    [Display(Name = "区名"), MaxLength(40)]
    public string RegionName { get; set; }
    [Display(Name = "储位"), MaxLength(40)]
    public string SiteName { get; set; }
    public int Qty { get; set; }

    public int LockQty { get; set; }

    public decimal GrossWeight { get; set; }

    public decimal NetWeight { get; set; }
    public decimal LockGrossWeight { get; set; }

    public decimal LockNetWeight { get; set; }
    public OutInFlag OutInFlag { get; set; }

    [Required]
    public string Unit { get; set; }

    public decimal UnitConvert { get; set; }

    /// <summary>
    /// All Source fields are optional and capped at 40 characters, so a movement can be stored with
    /// no origin.
    /// </summary>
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

    public string? Memo { get; set; }
}
