using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models;

/// <summary>
/// 运输路线
/// 
/// </summary>
public class TransportRoute : BaseTable
{
    /// <summary>
    /// 名称
    /// </summary>
    [Required, MaxLength(100)]
    public string Name { get; set; } = null!;

    /// <summary>
    /// 起始站点
    /// </summary>
    [Required, MaxLength(40)]
    public string FromSite { get; set; } = null!;

    /// <summary>
    /// 目的站点
    /// </summary>
    [Required, MaxLength(40)]
    public string ToSite { get; set; } = null!;

    /// <summary>
    /// 运输方式
    /// </summary>
    [Required, MaxLength(40)]
    public string TransportMode { get; set; } = null!;

    /// <summary>
    /// 备注
    /// </summary>
    public string? Memo { get; set; }

    /// <summary>
    ///状态
    /// </summary>
    public DocumentStatus Status { get; set; }

    /// <summary>
    /// 第一个运输区段
    /// </summary>
    public int FirstLegOfTransportation { get; set; }
}
