/*
 * Records one movement line for a goods item under a delivery order and voyage, copying the goods
 * name, brand and specification in as text instead of linking objects. OutInFlag gives the
 * direction, and the Source fields point back to the row that caused it.
 */
using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models;

public class DeliveryOrderTransaction : BaseTable
{
    [MaxLength(40), Required]
    public string DeliveryOrderCode { get; set; }

    [MaxLength(40), Required]
    public string GoodsId { get; set; }

    [MaxLength(40), Required]
    public string VoyageId { get; set; }
    [Display(Name = "货物名称"), MaxLength(200)]
    public string GoodsCNName { get; set; }
    [Display(Name = "品牌"), MaxLength(200)]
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

    /// <summary>
    /// Unit is non-nullable here, unlike on DeliveryOrderStock, but it has no Required attribute.
    /// </summary>
    [MaxLength(10)]
    public string Unit { get; set; }

    public int UnitConvert { get; set; }

    public OutInFlag OutInFlag { get; set; }

    [MaxLength(40)]
    public string? SourceType { get; set; }

    [MaxLength(40)]
    public string? SourceId { get; set; }

    [MaxLength(40)]
    public string? SourceCode { get; set; }

    /// <summary>
    /// The row number is kept as a string, so source row numbers compare as text; for example "10"
    /// sorts before "9".
    /// </summary>
    [MaxLength(40)]
    public string? SourceRowNo { get; set; }

    [MaxLength(40)]
    public string? ReferenceCode { get; set; }

    public string? Memo { get; set; }

    public int BondedStatus { get; set; }
}
