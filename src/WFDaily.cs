/*
 * Holds one dated fee row (FeeDate) tied to a delivery order code and voyage, with weight figures,
 * price, amount and tax rate. It has no behaviour of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models;
public class WFDaily
{
    /// <summary>
    /// [Key] marks ID as the record's key. The null! initializer only silences nullable warnings,
    /// so callers must assign ID before storing.
    /// </summary>
    [Key]
    public string ID { get; set; } = null!;
    [Required]
    public string DeliveryOrderCode { get; set; } = null!;
    [Required]
    public string VoyageId { get; set; } = null!;
    public int BlockNo { get; set; }
    public string? FromId { get; set; }
    public DateTime FeeDate { get; set; }
    public string? FeeCustomerId { get; set; }
    public string? FeeCustomerType { get; set; }
    public int StoreDay { get; set; }
    /// <summary>
    /// Every weight and money field here is a non-nullable decimal, so an unassigned figure reads
    /// as 0 rather than null.
    /// </summary>
    public decimal GrossWeightOrig { get; set; }
    public decimal InPreUnload { get; set; }
    public decimal InTransfer { get; set; }
    public decimal OutTransfer { get; set; }
    public decimal OutDelivery { get; set; }
    public decimal GrossWeight { get; set; }
    public decimal FeeGrossWeight { get; set; }
    public int IsFree { get; set; }
    public string? ContractDetailId { get; set; }
    public decimal Price { get; set; }
    public decimal Amount { get; set; }
    public decimal TaxRate { get; set; }
    public int IntervalDays { get; set; }
    public string? Memo { get; set; }
    public string? Cycle { get; set; }
}
