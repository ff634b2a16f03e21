/*
 * Splits a fertilizer delivery-order balance by owning customer, holding that owner's available
 * and locked quantity and weight. StockId is optional, so an ownership row can exist without a
 * stock location, and FromType/FromId name where the share came from.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MelsaZo.Models;

public class FertilizerOwnershipStock : BaseTable
{
    [MaxLength(40), Required]
    public string FertilizerDeliveryOrderStockId { get; set; }

    /// <summary>
    /// Both related objects are left out of JSON output, so only the Id strings serialize.
    /// </summary>
    [JsonIgnore]
    public virtual FertilizerDeliveryOrderStock FertilizerDeliveryOrderStock { get; set; }
    [MaxLength(40), Required]
    public string CustomerId { get; set; }

    [JsonIgnore]
    public virtual Customer Customer { get; set; }

    public int Qty { get; set; }

    public int LockQty { get; set; }

    public decimal GrossWeight { get; set; }

    public decimal NetWeight { get; set; }
    public decimal LockGrossWeight { get; set; }

    public decimal LockNetWeight { get; set; }
    [MaxLength(40)]
    public string? StockId { get; set; }
    [JsonIgnore]
    public virtual Stock Stock { get; set; }
    [Required]
    public string Unit { get; set; }
    public decimal UnitConvert { get; set; }
    [MaxLength(40)]
    public string? FromType { get; set; }
    [MaxLength(40)]
    public string? FromId { get; set; }
}
