/*
 * Stores quantity and weight balances for one goods item under a delivery order code and voyage,
 * with available, locked and ADZ-prefixed figures kept as separate columns.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
namespace MelsaZo.Models;

public class DeliveryOrderStock : BaseTable
{
    [MaxLength(40), Required]
    public string DeliveryOrderCode { get; set; }

    [MaxLength(40), Required]
    public string GoodsId { get; set; }


    /// <summary>
    /// The related Goods object is left out of JSON output, so a serialized row carries only
    /// GoodsId.
    /// </summary>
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

    public int ADZQty { get; set; }
    public decimal ADZGrossWeight { get; set; }
    public decimal ADZNetWeight { get; set; }

    [MaxLength(10)]
    public string? Unit { get; set; }
    /// <summary>
    /// This conversion factor is an integer here, while the fertilizer rows use decimal.
    /// </summary>
    public int UnitConvert { get; set; }

    public int BondedStatus { get; set; }

    public DateTime? EmptyTime { get; set; }
}
