/*
 * Places part of a fertilizer delivery-order balance in a given stock location, optionally by
 * batch, with its own available and locked quantity and weight.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MelsaZo.Models;

public class FertilizerItemStock : BaseTable
{
    [MaxLength(40), Required]
    public string FertilizerDeliveryOrderStockId { get; set; }

    [JsonIgnore]
    public virtual FertilizerDeliveryOrderStock FertilizerDeliveryOrderStock { get; set; }
    /// <summary>
    /// StockId is required and backs the Stock navigation, which JSON output skips.
    /// </summary>
    [MaxLength(40), Required]
    public string StockId { get; set; }
    [MaxLength(40)]
    public string? BatchNo { get; set; }

    public int Qty { get; set; }

    public int LockQty { get; set; }

    public decimal GrossWeight { get; set; }

    public decimal NetWeight { get; set; }
    public decimal LockGrossWeight { get; set; }

    public decimal LockNetWeight { get; set; }

    [JsonIgnore]
    public virtual Stock Stock { get; set; }

    /// <summary>
    /// This row uses the same required Unit and decimal UnitConvert as
    /// FertilizerDeliveryOrderStock.
    /// </summary>
    [Required]
    public string Unit { get; set; }
    public decimal UnitConvert { get; set; }
}
