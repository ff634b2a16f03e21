using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Text.Json.Serialization;
namespace MelsaZo.Models;
/// <summary>
/// 仓储发票（客户）
/// </summary>
public class StoreInvoice : BaseTable, IDocument<StoreInvoice>, IWorkForm, IFinish
{
    /// <summary>
    /// 发票号码
    /// </summary>
    [Required, MaxLength(40)]
    public string Code { get; set; } = null!;

    /// <summary>
    /// 订单状态
    /// </summary>
    public DocumentStatus Status { get; set; }


    /// <summary>
    /// The Required attribute sits above the doc comment here; it still applies to CustomerId,
    /// because attributes bind to the next member whatever comments lie between.
    /// </summary>
    [Required]
    /// <summary>
    /// 客户ID
    /// </summary>
    public string CustomerId { get; set; } = null!;


    /// <summary>
    /// 币种
    /// </summary>
    [Required]
    public string Currency { get; set; } = null!;

    /// <summary>
    /// 汇率
    /// </summary>
    public decimal ExchangeRate { get; set; }

    /// <summary>
    /// 月份
    /// </summary>
    [Required, MaxLength(6)]
    public string YearMonth { get; set; } = null!;

    /// <summary>
    /// 发票日期
    /// </summary>
    public DateTime InvoiceDate { get; set; }

    /// <summary>
    /// 到期日
    /// </summary>
    public DateTime? DueDate { get; set; }

    /// <summary>
    /// 发票金额
    /// </summary>
    public decimal Amount { get; set; }

    /// <summary>
    /// 不含税金额
    /// </summary>
    public decimal NoTaxAmount { get; set; }

    /// <summary>
    /// 发票税费
    /// </summary>
    public decimal Tax { get; set; }


    /// <summary>
    /// 发票号
    /// </summary>
    public string? InvoiceNo { get; set; }

    /// <summary>
    /// 提单号
    /// </summary>
    public string? ShipperNo { get; set; }

    /// <summary>
    /// 合同编号
    /// </summary>
    public string? ContractNo { get; set; }

    /// <summary>
    /// 快递单号
    /// </summary>
    public string? ExpressCode { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    public string? Memo { get; set; }

    /// <summary>
    /// 发票送账日期
    /// </summary>
    public DateTime? InvoiceToAccDate { get; set; }

    /// <summary>
    /// 退税送账日期
    /// </summary>
    public DateTime? TaxToAccDate { get; set; }

    /// <summary>
    /// 开票确认日期
    /// </summary>
    public DateTime? InvoiceConfirmDate { get; set; }

    /// <summary>
    /// 签收回执编号
    /// </summary>
    public string? SignReceiptNumber { get; set; }

    /// <summary>
    /// 客户签收日期
    /// </summary>
    public DateTime? CustomerSignatureDate { get; set; }

    /// <summary>
    /// 快递日期
    /// </summary>
    public DateTime? ExpressDate { get; set; }

    /// <summary>
    /// 付款日期
    /// </summary>
    public DateTime? PaymentDate { get; set; }




    /// <summary>
    /// 仓储发票（客户）明细
    /// </summary>
    [JsonIgnore]
    public virtual List<StoreInvoiceDetail> StoreInvoiceDetails { get; set; } = null!;




    /// <inheritdoc/>
    public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<StoreInvoice> dbHelper, IPrincipal user, EditMethod oper)
    {
        // Saving is left wholly to the helper; this class runs no checks of its own, so rules on
        // Code, YearMonth or amounts must live in the helper or in the attributes.
        return await dbHelper.SaveAsync(this, user, oper);
    }

    /// <inheritdoc/>
    public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<StoreInvoice> dbHelper, IPrincipal user)
    {
        // Delete passes only the ID, so any unsaved edits on this instance play no part in the
        // delete.
        return await dbHelper.DeleteAsync(this.ID, user);
    }

    /// <inheritdoc/>
    public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<StoreInvoice> dbHelper, IPrincipal user)
    {
        // Confirm passes the whole instance, unlike delete and cancel, so the helper sees the
        // current field values, not just the stored row.
        return await dbHelper.ConfirmAsync(this, user);
    }

    /// <inheritdoc/>
    public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<StoreInvoice> dbHelper, IPrincipal user)
    {
        // Cancel confirm works from the ID alone, so the stored record, not this instance, decides
        // what is undone.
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
        // Finish also uses only the ID; the IFinish helper is a separate interface from the
        // document helper, so callers must supply both kinds.
        return await dbHelper.FinishAsync(this.ID, user);
    }

}
