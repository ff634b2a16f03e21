/*
 * Holds fertilizer balances per delivery order, goods item and voyage, with each row also tied to
 * a customs stock row through CustomsStockId. Available and locked quantity and weight sit side by
 * side.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MelsaZo.Models;

public class FertilizerDeliveryOrderStock : BaseTable
{
    [Display(Name = "货物报关库存ID"), MaxLength(40), Required]
    public string CustomsStockId { get; set; }
    [JsonIgnore]
    public virtual CustomsStock CustomsStock { get; set; }
    [MaxLength(40), Required]
    public string DeliveryOrderCode { get; set; }

    [MaxLength(40), Required]
    public string GoodsId { get; set; }

    [JsonIgnore]
    public virtual Goods Goods { get; set; }
    [MaxLength(40), Required]
    public string VoyageId { get; set; }

    [JsonIgnore]
    public virtual Voyage Voyage { get; set; }

    public int Qty { get; set; }

    public int LockQty { get; set; }
    public decimal GrossWeight { get; set; }

    public decimal NetWeight { get; set; }
    public decimal LockGrossWeight { get; set; }

    public decimal LockNetWeight { get; set; }

    /// <summary>
    /// Unit is required here and UnitConvert is decimal, so fractional ratios such as 2.5 fit,
    /// unlike the integer factor on DeliveryOrderStock.
    /// </summary>
    [Required]
    public string Unit { get; set; }
    public decimal UnitConvert { get; set; }

    public int BondedStatus { get; set; }



    public DateTime? EmptyTime { get; set; }
}
