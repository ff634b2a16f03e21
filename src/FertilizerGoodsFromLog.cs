/*
 * Logs where a fertilizer ownership stock row came from. FromType and FromId name the source, the
 * optional Parent pair names the source one level above it, and voyage, goods, delivery order and
 * InTime are kept as optional plain values.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MelsaZo.Models;
public class FertilizerGoodsFromLog : BaseTable
{
    [Display(Name = "货物货权ID"), MaxLength(40), Required]
    public string FertilizerOwnershipStockId { get; set; }
    [JsonIgnore]
    public virtual FertilizerOwnershipStock FertilizerOwnershipStock { get; set; }
    public string? VoyageId { get; set; }
    public string? GoodsId { get; set; }
    public string? DeliveryOrderCode { get; set; }
    public DateTime? InTime { get; set; }
    [MaxLength(40), Required]
    public string FromType { get; set; }
    [MaxLength(40), Required]
    public string FromId { get; set; }
    [MaxLength(40)]
    public string? ParentFromType { get; set; }
    [MaxLength(40)]
    public string? ParentFromId { get; set; }
}
