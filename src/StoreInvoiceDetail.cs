using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MelsaZo.Models;
/// <summary>
/// 仓储发票（客户）明细
/// </summary>
public class StoreInvoiceDetail : BaseTable
{
    /// <summary>
    /// 仓储发票（客户） ID
    /// </summary>
    [Required]
    public string StoreInvoiceId { get; set; } = null!;

    /// <summary>
    /// 仓储发票（客户）
    /// </summary>
    [JsonIgnore]
    public virtual StoreInvoice StoreInvoice { get; set; } = null!;

    /// <summary>
    /// 仓储费单 ID
    /// </summary>
    [Required]
    public string StoreFeeId { get; set; } = null!;

    /// <summary>
    /// 仓储费单
    /// </summary>
    [JsonIgnore]
    public virtual StoreFee StoreFee { get; set; } = null!;
}
