using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models;

/// <summary>
/// 运输计划详情
/// 
/// </summary>
[Obsolete("作废不用")]
public class TransportPlanDetail : BaseTable
{
    /// <summary>
    /// 运输计划ID
    /// </summary>
    [Required, MaxLength(40)]
    public string TransportPlanId { get; set; } = null!;

    /// <summary>
    /// 客户ID
    /// </summary>
    [Required, MaxLength(40)]
    public string CustomerId { get; set; } = null!;

    /// <summary>
    /// 运输安排明细ID
    /// </summary>
    [Required, MaxLength(40)]
    public string TransportArragementDetailId { get; set; } = null!;

    /// <summary>
    /// 数量
    /// </summary>
    public int Qty { get; set; }

    /// <summary>
    /// 毛重
    /// </summary>
    [DataType("decimal(11,3)")]
    public decimal GrossWeight { get; set; }

    /// <summary>
    /// 净重
    /// </summary>
    [DataType("decimal(11,3)")]
    public decimal NetWeight { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    public string? Memo { get; set; }
}
