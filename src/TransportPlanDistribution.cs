using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
using System.Security.Principal;

namespace MelsaZo.Models;

/// <summary>
/// 计划调度
/// </summary>
[Obsolete("作废不用")]
public class TransportPlanDistribution : BaseTable, IDocument<TransportPlanDistribution>
{
    /// <summary>
    /// 编码
    /// </summary>
    [Required, MaxLength(40)]
    public string Code { get; set; } = null!;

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

    /// <summary>
    /// 运输计划ID
    /// </summary>
    [Required, MaxLength(40)]
    public string TransportPlanId { get; set; } = null!;

    /// <summary>
    /// 供应商ID
    /// </summary>
    [Required, MaxLength(40)]
    public string VendorId { get; set; } = null!;

    /// <summary>
    /// 要求装货日期
    /// </summary>
    public DateTime RequiredShippingDate { get; set; }

    /// <summary>
    /// 要求交货日期
    /// </summary>
    public DateTime RequireDeliveryDate { get; set; }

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
    /// 已锁定数量
    /// </summary>
    public int LockQty { get; set; }

    /// <summary>
    /// 已锁定毛重
    /// </summary>
    [DataType("decimal(11,3)")]
    public decimal LockGrossWeight { get; set; }

    /// <summary>
    /// 已锁定净重
    /// </summary>
    [DataType("decimal(11,3)")]
    public decimal LockNetWeight { get; set; }

    /// <summary>
    /// 已使用数量
    /// </summary>
    public int UsedQty { get; set; }

    /// <summary>
    /// 已使用毛重
    /// </summary>
    [DataType("decimal(11,3)")]
    public decimal UsedGrossWeight { get; set; }

    /// <summary>
    /// 已使用净重
    /// </summary>
    [DataType("decimal(11,3)")]
    public decimal UsedNetWeight { get; set; }

    /// <summary>
    /// 状态 0 创建单子 1 请求车辆 2 分配车辆 3 运输开始 4 请求完成
    /// </summary>
    public int Status { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    public string? Memo { get; set; }

    /// <summary>
    /// 保存
    /// </summary>
    /// <param name="dbHelper"></param>
    /// <param name="user"></param>
    /// <param name="oper"></param>
    /// <returns></returns>
    public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<TransportPlanDistribution> dbHelper, IPrincipal user, EditMethod oper)
    {
        // Status here is a plain int, not DocumentStatus, with the meanings listed in its comment
        // from 0 to 4; save itself does not check it.
        return await dbHelper.SaveAsync(this, user, oper);
    }

    /// <summary>
    /// 删除
    /// </summary>
    /// <param name="dbHelper"></param>
    /// <param name="user"></param>
    /// <returns></returns>
    public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<TransportPlanDistribution> dbHelper, IPrincipal user)
    {
        // Delete sends the ID only, so lock and used totals on this instance play no part.
        return await dbHelper.DeleteAsync(this.ID, user);
    }

    /// <summary>
    /// 确认
    /// </summary>
    /// <param name="dbHelper"></param>
    /// <param name="user"></param>
    /// <returns></returns>
    public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<TransportPlanDistribution> dbHelper, IPrincipal user)
    {
        // Confirm passes the whole instance, so locked and used amounts are read as currently set.
        return await dbHelper.ConfirmAsync(this, user);
    }

    /// <summary>
    /// 取消确认
    /// </summary>
    /// <param name="dbHelper"></param>
    /// <param name="user"></param>
    /// <returns></returns>
    public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<TransportPlanDistribution> dbHelper, IPrincipal user)
    {
        // Cancel confirm uses the ID alone; nothing here resets Status or the locked totals.
        return await dbHelper.CancelConfirmAsync(this.ID, user);
    }
}
