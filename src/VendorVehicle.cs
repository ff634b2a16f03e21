using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Security.Principal;

namespace MelsaZo.Models;

/// <summary>
/// 供应商车辆
/// </summary>
[Obsolete("作废不用，改用VendorCarrier")]
public class VendorVehicle : BaseTable, IDocument<VendorVehicle>
{
    /// <summary>
    /// 供应商ID
    /// </summary>
    [Required, MaxLength(40)]
    public string VendorId { get; set; } = null!;

    /// <summary>
    /// 车辆号码
    /// </summary>
    [Required, MaxLength(40)]
    public string VehicleNumber { get; set; } = null!;

    /// <summary>
    /// 车辆型号
    /// </summary>
    [MaxLength(100)]
    public string? VehicleModel { get; set; }

    /// <summary>
    /// 车辆类型
    /// </summary>
    public VehicleType VehicleType { get; set; }

    /// <summary>
    /// 载重量
    /// </summary>
    public int MaxCapacity { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    public string? Memo { get; set; }


    /// <summary>
    ///状态
    /// </summary>
    public DocumentStatus Status { get; set; }

    /// <summary>
    /// 保存
    /// </summary>
    /// <param name="dbHelper"></param>
    /// <param name="user"></param>
    /// <param name="oper"></param>
    /// <returns></returns>
    public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<VendorVehicle> dbHelper, IPrincipal user, EditMethod oper)
    {
        // Obsolete, with VendorCarrier named in its place; any use raises a warning. MaxCapacity
        // is an int, so whole units only.
        return await dbHelper.SaveAsync(this, user, oper);
    }

    /// <summary>
    /// 删除
    /// </summary>
    /// <param name="dbHelper"></param>
    /// <param name="user"></param>
    /// <returns></returns>
    public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<VendorVehicle> dbHelper, IPrincipal user)
    {
        // Delete sends only the ID.
        return await dbHelper.DeleteAsync(this.ID, user);
    }

    /// <summary>
    /// 确认
    /// </summary>
    /// <param name="dbHelper"></param>
    /// <param name="user"></param>
    /// <returns></returns>
    public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<VendorVehicle> dbHelper, IPrincipal user)
    {
        // Confirm passes the whole instance with its current vehicle data.
        return await dbHelper.ConfirmAsync(this, user);
    }

    /// <summary>
    /// 取消确认
    /// </summary>
    /// <param name="dbHelper"></param>
    /// <param name="user"></param>
    /// <returns></returns>
    public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<VendorVehicle> dbHelper, IPrincipal user)
    {
        // Cancel confirm uses the ID, so the stored status decides the result.
        return await dbHelper.CancelConfirmAsync(this.ID, user);
    }
}
