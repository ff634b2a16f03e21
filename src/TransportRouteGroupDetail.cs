using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MelsaZo.Models;

/// <summary>
/// 运输线路
/// 
/// </summary>
public class TransportRouteGroupDetail : BaseTable
{
    /// <summary>
    /// 运输路线组ID
    /// </summary>
    [Required, MaxLength(40)]
    public string TransportRouteGroupId { get; set; } = null!;

    /// <summary>
    /// 运输路线ID
    /// </summary>
    [Required, MaxLength(40)]
    public string TransportRouteId { get; set; } = null!;

    /// <summary>
    /// 运输路线
    /// </summary>
    [JsonIgnore]
    public virtual TransportRoute TransportRoute { get; set; } = null!;
}
