/*
 * A ToADZ document tied to one DeliveryOrderStock. It stores quantity, weights and status, plus
 * operation details such as shift, date, vehicle and in-apply code. Save and confirm pass the
 * whole object to an IDocumentDbHelper<ToADZ>, while delete and cancel-confirm pass only the ID.
 * Each returns the helper's (success, message) tuple.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Security.Principal;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace MelsaZo.Models
{
    public class ToADZ : BaseTable, IDocument<ToADZ>, IWorkForm
    {

        [MaxLength(40)]
        [Required(AllowEmptyStrings = false)]
        public string Code { get; set; }

        /// <summary>
        /// Required with AllowEmptyStrings false, so a null, empty or whitespace-only ID fails
        /// validation.
        /// </summary>
        [MaxLength(40)]
        [Required(AllowEmptyStrings = false)]
        public string DeliveryOrderStockId { get; set; }

        /// <summary>
        /// Left out of JSON, so a serialized document carries only DeliveryOrderStockId.
        /// </summary>
        [JsonIgnore]
        public virtual DeliveryOrderStock DeliveryOrderStock { get; set; }

        public DocumentStatus Status { get; set; }

        /// <summary>
        /// Qty and the weights are stored exactly as given; nothing here checks them against the
        /// linked DeliveryOrderStock.
        /// </summary>
        public int Qty { get; set; }

        public decimal GrossWeight { get; set; }
        public decimal NetWeight { get; set; }

        public string Memo { get; set; }

        public string DeliveryNote { get; set; }
        public string OperationShift { get; set; }
        public string InApplyCode { get; set; }
        /// <summary>
        /// Non-nullable, so when never set it holds DateTime.MinValue, which any code reading it
        /// must tell apart from a real date.
        /// </summary>
        public DateTime OperationDate { get; set; }
        public string VehicleNo { get; set; }
     
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="dbHelper">WMSDbHelper</param>
        /// <param name="user">操作用户</param>
        /// <param name="oper">操作类型</param>
        public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<ToADZ> dbHelper, IPrincipal user, EditMethod oper)
        {
            return await dbHelper.SaveAsync(this, user, oper);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="dbHelper">WMSDbHelper</param>
        public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<ToADZ> dbHelper, IPrincipal user)
        {
            // Only the ID reaches the helper.
            return await dbHelper.DeleteAsync(this.ID, user);
        }

        /// <summary>
        /// 确认
        /// </summary>
        /// <param name="dbHelper">WMSDbHelper</param>
        public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<ToADZ> dbHelper, IPrincipal user)
        {
            return await dbHelper.ConfirmAsync(this, user);

        }

        /// <summary>
        /// 取消确认
        /// </summary>
        /// <param name="dbHelper">WMSDbHelper</param>
        public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<ToADZ> dbHelper, IPrincipal user)
        {
            return await dbHelper.CancelConfirmAsync(this.ID, user);
        }
    }
}
