/*
 * Describes one fee row keyed by ID for a delivery order, voyage and customer code. It carries
 * block, source, contract, weight, day-count and price fields, and has no logic of its own.
 */
using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models;
public class WarehousingFee
{
    [Key]
    public string ID { get; set; } = null!;
    [Required]
    public string DeliveryOrderCode { get; set; } = null!;
    [Required]
    public string VoyageId { get; set; } = null!;
    [Required]
    public string CustomerCode { get; set; } = null!;
    public int Block { get; set; }
    public string? ContractDetailId { get; set; }
    public decimal TaxRate { get; set; }
    public string? FromType { get; set; }
    public string? FromId { get; set; }
    public DateTime FeeDate { get; set; }
    public string? OutTransCustomerCode { get; set; }
    public string? InTransCustomerCode { get; set; }
    /// <summary>
    /// These weights are nullable, so null stays distinct from zero. A lifted sum such as
    /// GrossWeightOrig + InTransfer gives null whenever either operand is null.
    /// </summary>
    public decimal? GrossWeightOrig { get; set; }
    public decimal? InPreUnload { get; set; }
    public decimal? InTransfer { get; set; }
    public decimal? OutDelivery { get; set; }
    public decimal? OutTransfer { get; set; }
    public decimal? GrossWeight { get; set; }
    public decimal? Amount { get; set; }
    public int? StoreDay { get; set; }
    public string? ContractID { get; set; }
    public string? SalesContractNo { get; set; }
    public string? ItemSharp { get; set; }
    public string? CustomerType { get; set; }
    /// <summary>
    /// BeginFeeDate and FeeDate are non-nullable, so an unassigned value is DateTime.MinValue, not
    /// null.
    /// </summary>
    public DateTime BeginFeeDate { get; set; }
    public int FreeDay { get; set; }
    public decimal? FeeGrossWeight { get; set; }
    public decimal? Price { get; set; }
}
