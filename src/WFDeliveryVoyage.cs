/*
 * Records a status code and optional timestamps for one delivery order and voyage pair, keyed by
 * ID.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models;
public class WFDeliveryVoyage
{
    [Key]
    public string ID { get; set; } = null!;
    [Required]
    public string DeliveryOrderCode { get; set; } = null!;
    [Required]
    public string VoyageId { get; set; } = null!;
    public int StatusCode { get; set; }
    /// <summary>
    /// Null here means the time was never set; there is no default value.
    /// </summary>
    public DateTime? LastRunTime { get; set; }
    public DateTime? LastDueDate { get; set; }
    public string? Memo { get; set; }
    public DateTime? InDate { get; set; }
}
