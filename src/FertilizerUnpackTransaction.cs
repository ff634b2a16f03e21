/*
 * Records one movement of an unpacked fertilizer balance, keyed like FertilizerUnpackStock by
 * customs stock, delivery order, goods and voyage. It copies in goods text, adds an OutInFlag
 * direction and Source references, and repeats the contract, declaration, SmallDO, shipping mark
 * and From fields of the stock row.
 */
using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models;

public class FertilizerUnpackTransaction : BaseTable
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
    /// Brand and Specification have no length cap here, unlike the 20- and 50-character limits on
    /// the other fertilizer transaction rows.
    /// </summary>
    [Display(Name = "品牌")]
    public string Brand { get; set; }
    [Display(Name = "规格")]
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
    /// Unit has a 40-character cap but no Required attribute, while FertilizerUnpackStock requires
    /// it.
    /// </summary>
    [MaxLength(40)]
    public string Unit { get; set; }

    public int UnitConvert { get; set; }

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

    public string? Memo { get; set; }

    public int BondedStatus { get; set; }

    public string? SaleContractNo { get; set; } //合同编号
    public string? ClearanceCode { get; set; }//报关单号
    /// <summary>
    /// This is the same 40-character cap as on FertilizerUnpackStock.SmallDO.
    /// </summary>
    [StringLength(40)]
    public string? SmallDO { get; set; }
    [MaxLength(40)]
    public string? FromType { get; set; }
    [MaxLength(40)]
    public string? FromId { get; set; }
    public string? ShippingMark { get; set; }
}
