/*
 * Holds an unpacked fertilizer balance per customs stock row, delivery order, goods and voyage,
 * with available and locked quantity and weight. Optional trade references ride along: sale
 * contract number, customs declaration number, SmallDO and shipping mark, plus FromType/FromId for
 * where the balance came from.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MelsaZo.Models;

public class FertilizerUnpackStock : BaseTable
{
    [Display(Name = "货物报关库存ID"), MaxLength(40), Required]
    public string CustomsStockId { get; set; }
    [JsonIgnore]
    public virtual CustomsStock CustomsStock { get; set; }
    [MaxLength(40), Required]
    public string DeliveryOrderCode { get; set; }

    [MaxLength(40), Required]
    public string GoodsId { get; set; }

    [MaxLength(40), Required]
    public string VoyageId { get; set; }

    public int Qty { get; set; }

    public int LockQty { get; set; }

    public decimal GrossWeight { get; set; }

    public decimal NetWeight { get; set; }
    public decimal LockGrossWeight { get; set; }

    public decimal LockNetWeight { get; set; }
    [Required]
    public string Unit { get; set; }
    /// <summary>
    /// The ratio is an integer here, while the other fertilizer stock rows use decimal, so a
    /// fraction such as 2.5 cannot be stored.
    /// </summary>
    public int UnitConvert { get; set; }

    public int BondedStatus { get; set; }

    public string? SaleContractNo { get; set; } //合同编号
    public string? ClearanceCode { get; set; } //报关单号  

    /// <summary>
    /// StringLength caps this at 40 characters.
    /// </summary>
    [StringLength(40)]
    public string? SmallDO { get; set; }
    [MaxLength(40)]
    public string? FromType { get; set; }
    [MaxLength(40)]
    public string? FromId { get; set; }
    public string? ShippingMark { get; set; }
}
