using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Security.Principal;

namespace MelsaZo.Models;

/// <summary>
/// 客户合同
/// </summary>
public class CustomerContract : BaseTable, IDocument<CustomerContract>
{
    /// <summary>
    /// 申请编号
    /// </summary>
    [Required, MaxLength(40)]
    public string Code { get; set; } = null!;

    /// <summary>
    /// 客户编号
    /// </summary>
    [Required, MaxLength(40)]
    public string CustomerId { get; set; } = null!;

    /// <summary>
    /// 运输路线组ID
    /// </summary>
    [Required, MaxLength(40)]
    public string TransportRouteGroupId { get; set; } = null!;

    /// <summary>
    /// 单价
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
    public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<CustomerContract> dbHelper, IPrincipal user, EditMethod oper)
    {
        // Saving goes straight to the helper; ValidFrom and ValidTo are not checked against each
        // other here, so any ordering rule must be enforced there.
        return await dbHelper.SaveAsync(this, user, oper);
    }

    /// <summary>
    /// 删除
    /// </summary>
    /// <param name="dbHelper"></param>
    /// <param name="user"></param>
    /// <returns></returns>
    public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<CustomerContract> dbHelper, IPrincipal user)
    {
        // Delete sends only the ID, so field edits on this instance are ignored.
        return await dbHelper.DeleteAsync(this.ID, user);
    }

    /// <summary>
    /// 确认
    /// </summary>
    /// <param name="dbHelper"></param>
    /// <param name="user"></param>
    /// <returns></returns>
    public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<CustomerContract> dbHelper, IPrincipal user)
    {
        // Confirm hands over the whole instance so the helper can read current Price,
        // ValuationMethod and dates.
        return await dbHelper.ConfirmAsync(this, user);
    }

    /// <summary>
    /// 取消确认
    /// </summary>
    /// <param name="dbHelper"></param>
    /// <param name="user"></param>
    /// <returns></returns>
    public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<CustomerContract> dbHelper, IPrincipal user)
    {
        // Undoing confirmation uses the ID alone; the stored state decides the outcome.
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
        // FinishAsync is present although the class lists only IDocument, not IFinish, so it is
        // reachable only through this type, not through an IFinish reference.
        return await dbHelper.FinishAsync(this.ID, user);
    }

}
