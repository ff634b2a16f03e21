using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
using System.Security.Principal;

namespace MelsaZo.Models;

/// <summary>
/// 供应商合同
/// 
/// </summary>
public class VendorContract : BaseTable, IDocument<VendorContract>
{
    /// <summary>
    /// 编码
    /// </summary>
    [Required, MaxLength(40)]
    public string Code { get; set; } = null!;

    /// <summary>
    /// 供应商ID
    /// </summary>
    [Required, MaxLength(40)]
    public string VendorId { get; set; } = null!;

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

    /// <summary>
    ///状态
    /// </summary>
    public DocumentStatus Status { get; set; }


    /// <summary>
    /// 供应商合同详情
    /// </summary>
    [JsonIgnore]
    public virtual List<VendorContractDetail> VendorContractDetails { get; set; } = null!;



    /// <summary>
    /// 保存
    /// </summary>
    /// <param name="dbHelper"></param>
    /// <param name="user"></param>
    /// <param name="oper"></param>
    /// <returns></returns>
    public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<VendorContract> dbHelper, IPrincipal user, EditMethod oper)
    {
        // Save is delegated; no check here that ValidFrom comes before ValidTo.
        return await dbHelper.SaveAsync(this, user, oper);
    }

    /// <summary>
    /// 删除
    /// </summary>
    /// <param name="dbHelper"></param>
    /// <param name="user"></param>
    /// <returns></returns>
    public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<VendorContract> dbHelper, IPrincipal user)
    {
        // Delete uses only the ID; contract details are not removed by this method.
        return await dbHelper.DeleteAsync(this.ID, user);
    }

    /// <summary>
    /// 确认
    /// </summary>
    /// <param name="dbHelper"></param>
    /// <param name="user"></param>
    /// <returns></returns>
    public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<VendorContract> dbHelper, IPrincipal user)
    {
        // Confirm passes the whole instance; details are JsonIgnore and are not serialized with
        // it.
        return await dbHelper.ConfirmAsync(this, user);
    }

    /// <summary>
    /// 取消确认
    /// </summary>
    /// <param name="dbHelper"></param>
    /// <param name="user"></param>
    /// <returns></returns>
    public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<VendorContract> dbHelper, IPrincipal user)
    {
        // Cancel confirm relies on the stored record by ID.
        return await dbHelper.CancelConfirmAsync(this.ID, user);
    }

    /// <summary>
    /// 完成
    /// </summary>
    /// <param name="dbHelper"></param>
    /// <param name="user"></param>
    /// <returns></returns>
    public async Task<Tuple<bool, string>> FinishAsync(IFinishDbHelper dbHelper, IPrincipal user)
    {
        // FinishAsync is present without the IFinish interface, so it cannot be called through an
        // IFinish reference.
        return await dbHelper.FinishAsync(this.ID, user);
    }
}
