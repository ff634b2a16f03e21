/*
 * Stores one row keyed by ID that links a FromId to customer ids, start dates and contract
 * references. Each row belongs to a required delivery order code and voyage.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models;
public class WFFromId
{
    [Key]
    public string ID { get; set; } = null!;
    public string? FromId { get; set; }
    public int FromType { get; set; }
    public string? InCustomerId { get; set; }
    public string? OutCustomerId { get; set; }
    public int OriginalFee { get; set; }
    public string? SFCustomerId { get; set; }
    public string? SpecialCustomerId { get; set; }
    public DateTime? BeginFeeDate { get; set; }
    public DateTime? SpecialBeginFeeDate { get; set; }
    public string? TransferDO { get; set; }
    public string? SaleContractNo { get; set; }
    public DateTime? VaildDate { get; set; }
    public string? ParentFromID { get; set; }
    /// <summary>
    /// [Required] rejects both null and empty strings by default, unlike the other strings here,
    /// which are all optional.
    /// </summary>
    [Required]
    public string DeliveryOrderCode { get; set; } = null!;
    [Required]
    public string VoyageId { get; set; } = null!;
    public int BlockNo { get; set; }
}
