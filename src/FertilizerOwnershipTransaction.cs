/*
 * Records one movement of a customer's fertilizer ownership share, keyed by delivery-order balance
 * and customer, with goods and customer names copied in as text and an OutInFlag direction. Source
 * fields name the document row behind the move, and FromType/FromId name where the share came
 * from.
 */
using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models;

public class FertilizerOwnershipTransaction : BaseTable
{
    [MaxLength(40), Required]
    public string FertilizerDeliveryOrderStockId { get; set; }

    /// <summary>
    /// GoodsId is optional here, unlike on the other fertilizer transaction rows.
    /// </summary>
    [MaxLength(40)]
    public string? GoodsId { get; set; }
    [MaxLength(40)]
    public string? FromType { get; set; }
    [MaxLength(40)]
    public string? FromId { get; set; }
    [MaxLength(40), Required]
    public string CustomerId { get; set; }
    /// <summary>
    /// These text copies have no MaxLength, unlike the 200-character goods name on the other
    /// transaction rows.
    /// </summary>
    [Display(Name = "货物名称")]
    public string? GoodsCNName { get; set; }
    [Display(Name = "品牌")]
    public string? Brand { get; set; }
    [Display(Name = "规格")]
    public string? Specification { get; set; }

    [MaxLength(40)]
    public string? DeliveryOrderCode { get; set; }
    [MaxLength(40)]
    public string? VoyageId { get; set; }
    [MaxLength(40)]
    public string? VoyageCode { get; set; }
    [Display(Name = "英文名")]
    public string? CustomerENName { get; set; }
    [Display(Name = "中文名")]
    public string? CustomerCNName { get; set; }

    public int Qty { get; set; }

    public int LockQty { get; set; }

    public decimal GrossWeight { get; set; }

    public decimal NetWeight { get; set; }
    public decimal LockGrossWeight { get; set; }

    public decimal LockNetWeight { get; set; }
    [MaxLength(40)]
    public string? StockId { get; set; }
    /// <summary>
    /// Unit is optional and capped at 40 characters here, while the fertilizer stock rows require
    /// it.
    /// </summary>
    [MaxLength(40)]
    public string? Unit { get; set; }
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

    public string? Memo { get; set; }
}
