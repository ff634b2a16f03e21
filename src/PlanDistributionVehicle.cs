using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Text.Json.Serialization;
namespace MelsaZo.Models;

/// <summary>
/// 计划调度车辆
/// 
/// </summary>
[Obsolete("作废不用")]
public class PlanDistributionVehicle : BaseTable, IDocument<PlanDistributionVehicle>
{
    /// <summary>
    /// 计划调度ID
    /// </summary>
    [Required, MaxLength(40)]
    public string TransportPlanDistributionId { get; set; } = null!;

    /// <summary>
    /// 计划调度
    /// </summary>
    [JsonIgnore]
    public virtual TransportPlanDistribution TransportPlanDistribution { get; set; } = null!;

    /// <summary>
    /// 业务供应商车辆ID
    /// </summary>
    [Required, MaxLength(40)]
    public string VendorVehicleId { get; set; } = null!;

    /// <summary>
    /// VendorVehicle is not virtual, unlike the other navigation here, so it cannot be lazily
    /// loaded and is null unless loaded explicitly.
    /// </summary>
    [JsonIgnore]
    public VendorVehicle VendorVehicle { get; set; } = null!;

    /// <summary>
    /// 业务供应商车辆轨迹ID
    /// </summary>
    [MaxLength(40)]
    public string? VendorVehicleTrackId { get; set; }
    

    /// <summary>
    ///状态
    /// </summary>
    public DocumentStatus Status { get; set; }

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
    public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<PlanDistributionVehicle> dbHelper, IPrincipal user, EditMethod oper)
    {
        // Class is marked obsolete; any use raises a compiler warning. Save is delegated wholly to
        // the helper.
        return await dbHelper.SaveAsync(this, user, oper);
    }

    /// <summary>
    /// 删除
    /// </summary>
    /// <param name="dbHelper"></param>
    /// <param name="user"></param>
    /// <returns></returns>
    public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<PlanDistributionVehicle> dbHelper, IPrincipal user)
    {
        // Delete works from the ID only.
        return await dbHelper.DeleteAsync(this.ID, user);
    }

    /// <summary>
    /// 确认
    /// </summary>
    /// <param name="dbHelper"></param>
    /// <param name="user"></param>
    /// <returns></returns>
    public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<PlanDistributionVehicle> dbHelper, IPrincipal user)
    {
        // Confirm passes the whole instance, so current VendorVehicleId and track ID are what the
        // helper sees.
        return await dbHelper.ConfirmAsync(this, user);
    }

    /// <summary>
    /// 取消确认
    /// </summary>
    /// <param name="dbHelper"></param>
    /// <param name="user"></param>
    /// <returns></returns>
    public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<PlanDistributionVehicle> dbHelper, IPrincipal user)
    {
        // Cancel confirm uses the ID only, so the stored row decides what is reverted.
        return await dbHelper.CancelConfirmAsync(this.ID, user);
    }
}
