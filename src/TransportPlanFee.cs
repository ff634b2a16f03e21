using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models;

/// <summary>
/// 运输计划费用
/// 
/// </summary>
[Obsolete("作废不用")]
public class TransportPlanFee : BaseTable
{
    /// <summary>
    /// 运输计划ID
    /// </summary>
    [Required, MaxLength(40)]
    public string TransportPlanId { get; set; } = null!;

    /// <summary>
    /// 名称
    /// </summary>
    [Required, MaxLength(40)]
    public string Name { get; set; } = null!;

    /// <summary>
    /// 价格
    /// </summary>
    public decimal Price { get; set; }

    /// <summary>
    /// 计价方式
    /// </summary>
    public ValuationMethod ValuationMethod { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    public string? Memo { get; set; }
}
