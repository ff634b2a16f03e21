using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Text.Json.Serialization;
namespace MelsaZo.Models;

/// <summary>
/// 运输计划
/// 
/// </summary>
[Obsolete("作废不用")]
public class TransportPlan : BaseTable, IDocument<TransportPlan>, IWorkForm, IFinish
{
    /// <summary>
    /// 编码
    /// </summary>
    [Required, MaxLength(40)]
    public string Code { get; set; } = null!;

    /// <summary>
    /// 运输路线组ID
    /// </summary>
    [Required, MaxLength(40)]
    public string TransportRouteGroupId { get; set; } = null!;

    /// <summary>
    /// 预计交付日期
    /// </summary>
    public DateTime ExpectedDeliveryDate { get; set; }

    /// <summary>
    /// 目的地港口
    /// </summary>
    [MaxLength(40)]
    public string? DistinationPort { get; set; }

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
    /// 备注
    /// </summary>
    public string? Memo { get; set; }


    /// <summary>
    ///状态
    /// </summary>
    public DocumentStatus Status { get; set; }


    /// <summary>
    /// 计划调度详情
    /// </summary>
    [JsonIgnore]
    public virtual List<TransportPlanDetail> TransportPlanDetails { get; set; } = null!;

    /// <summary>
    /// 计划费用
    /// </summary>
    [JsonIgnore]
    public virtual List<TransportPlanFee> TransportPlanFees { get; set; } = null!;

    /// <summary>
    /// 计划调度
    /// </summary>
    [JsonIgnore]
    public virtual List<TransportPlanDistribution> TransportPlanDistributions { get; set; } = null!;

    /// <summary>
    /// New plans always start in DRAFT, whatever the enum default is; objects built without this
    /// constructor would not get it.
    /// </summary>
    public TransportPlan()
    {
        // Set here rather than by initializer so every plan made through new begins as a draft
        // before save or confirm.
        Status = DocumentStatus.DRAFT;
    }

    /// <summary>
    /// 保存
    /// </summary>
    /// <param name="dbHelper"></param>
    /// <param name="user"></param>
    /// <param name="oper"></param>
    /// <returns></returns>
    public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<TransportPlan> dbHelper, IPrincipal user, EditMethod oper)
    {
        // Obsolete class; save goes straight to the helper and nothing here checks that used
        // quantities and weights stay within Qty and the planned weights.
        return await dbHelper.SaveAsync(this, user, oper);
    }

    /// <summary>
    /// 删除
    /// </summary>
    /// <param name="dbHelper"></param>
    /// <param name="user"></param>
    /// <returns></returns>
    public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<TransportPlan> dbHelper, IPrincipal user)
    {
        // Delete passes only the ID; related details, fees and distributions are not touched by
        // this method.
        return await dbHelper.DeleteAsync(this.ID, user);
    }

    /// <summary>
    /// 确认
    /// </summary>
    /// <param name="dbHelper"></param>
    /// <param name="user"></param>
    /// <returns></returns>
    public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<TransportPlan> dbHelper, IPrincipal user)
    {
        // Confirm sends the whole instance, including the used totals as they stand.
        return await dbHelper.ConfirmAsync(this, user);
    }

    /// <summary>
    /// 取消确认
    /// </summary>
    /// <param name="dbHelper"></param>
    /// <param name="user"></param>
    /// <returns></returns>
    public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<TransportPlan> dbHelper, IPrincipal user)
    {
        // Cancel confirm relies on the stored record via the ID.
        return await dbHelper.CancelConfirmAsync(this.ID, user);
    }

    /// <summary>
    /// 完成业务
    /// </summary>
    /// <param name="dbHelper"></param>
    /// <param name="user"></param>
    /// <returns></returns>
    public async Task<Tuple<bool, string>> FinishAsync(IFinishDbHelper dbHelper, IPrincipal user)
    {
        // Finish uses the ID only, through the separate finish helper.
        return await dbHelper.FinishAsync(this.ID, user);
    }
}
