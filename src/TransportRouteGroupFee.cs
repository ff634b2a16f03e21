using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models;

/// <summary>
/// 运输路线组费用
/// 
/// </summary>
public class TransportRouteGroupFee : BaseTable
{
    /// <summary>
    /// 运输路线组ID
    /// </summary>
    [Required, MaxLength(40)]
    public string TransportRouteGroupId { get; set; } = null!;

    /// <summary>
    /// 名称
    /// </summary>
    [Required, MaxLength(100)]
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
    /// 开始日期
    /// </summary>
    public DateTime ValidFrom { get; set; }

    /// <summary>
    /// 截至日期
    /// </summary>
    public DateTime ValidTo { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    public string? Memo { get; set; }
}
