using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models;

/// <summary>
/// 供应商合同详情
/// 
/// </summary>
public class VendorContractDetail : BaseTable
{
    /// <summary>
    /// 供应商合同ID
    /// </summary>
    [Required, MaxLength(40)]
    public string VendorContractId { get; set; } = null!;

    /// <summary>
    /// 运输路线ID
    /// </summary>
    [Required, MaxLength(40)]
    public string TransportRouteId { get; set; } = null!;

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
