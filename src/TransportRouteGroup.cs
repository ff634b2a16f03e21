using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
using System.Security.Principal;

namespace MelsaZo.Models;

/// <summary>
/// 运输路线组
/// 
/// </summary>
public class TransportRouteGroup : BaseTable, IDocument<TransportRouteGroup>
{
    /// <summary>
    /// 名称
    /// </summary>
    [Required, MaxLength(100)]
    public string Name { get; set; } = null!;

    /// <summary>
    /// 备注
    /// </summary>
    public string? Memo { get; set; }

    /// <summary>
    ///状态
    /// </summary>
    public DocumentStatus Status { get; set; }

    /// <summary>
    /// 运输线路
    /// </summary>
    [JsonIgnore]
    public virtual List<TransportRouteGroupDetail> TransportRouteGroupDetails { get; set; } = null!;

    /// <summary>
    /// 运输路线组费用
    /// </summary>
    [JsonIgnore]
    public virtual List<TransportRouteGroupFee> TransportRouteGroupFees { get; set; } = null!;


    /// <summary>
    /// Route groups always start as DRAFT when built through this constructor.
    /// </summary>
    public TransportRouteGroup()
    {
        // Assigned in the constructor so a new group is a draft before any save or confirm.
        Status = DocumentStatus.DRAFT;
    }

    /// <summary>
    /// 保存
    /// </summary>
    /// <param name="dbHelper"></param>
    /// <param name="user"></param>
    /// <param name="oper"></param>
    /// <returns></returns>
    public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<TransportRouteGroup> dbHelper, IPrincipal user, EditMethod oper)
    {
        // Saving is delegated; details and fees are JsonIgnore, so they are not serialized with
        // this object and must be sent separately.
        return await dbHelper.SaveAsync(this, user, oper);
    }

    /// <summary>
    /// 删除
    /// </summary>
    /// <param name="dbHelper"></param>
    /// <param name="user"></param>
    /// <returns></returns>
    public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<TransportRouteGroup> dbHelper, IPrincipal user)
    {
        // Delete sends only the ID; child details and fees are not handled here.
        return await dbHelper.DeleteAsync(this.ID, user);
    }

    /// <summary>
    /// 确认
    /// </summary>
    /// <param name="dbHelper"></param>
    /// <param name="user"></param>
    /// <returns></returns>
    public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<TransportRouteGroup> dbHelper, IPrincipal user)
    {
        // Confirm passes the whole instance to the helper.
        return await dbHelper.ConfirmAsync(this, user);
    }

    /// <summary>
    /// 取消确认
    /// </summary>
    /// <param name="dbHelper"></param>
    /// <param name="user"></param>
    /// <returns></returns>
    public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<TransportRouteGroup> dbHelper, IPrincipal user)
    {
        // Cancel confirm works from the stored record by ID.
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
        // FinishAsync exists though IFinish is not declared, so it is reachable only through this
        // type.
        return await dbHelper.FinishAsync(this.ID, user);
    }
}
