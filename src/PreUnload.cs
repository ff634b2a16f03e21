/*
 * A pre-unload document for a Voyage. It records the delivery order, the parties, the Goods item,
 * the unit and its ratio, piece and package counts, weights, unload and customs methods, bonded
 * status, the planned in-store date, the shipping mark and the short-or-over figures. It has no
 * logic of its own: save and confirm pass the whole object to an IDocumentDbHelper<PreUnload>,
 * delete and cancel-confirm pass only its ID, and each returns the helper's (success, message)
 * tuple.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Security.Principal;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace MelsaZo.Models
{
    public class PreUnload : BaseTable, IDocument<PreUnload>, IWorkForm
    {
        [MaxLength(40)]
        [Required(AllowEmptyStrings = false)]
        public string Code { get; set; }

        /// <summary>
        /// VoyageId is required, but GoodsId further down is not, so a document can pass validation
        /// without a goods link.
        /// </summary>
        [MaxLength(40)]
        [Required(AllowEmptyStrings = false)]
        public string VoyageId { get; set; }

        [JsonIgnore]
        public virtual Voyage Voyage { get; set; }

        [MaxLength(40)]
        [Required(AllowEmptyStrings = false)]
        public string DeliveryOrderCode { get; set; }

        [MaxLength(40)]
        public string SaleContractNo { get; set; }

        [MaxLength(40)]
        public string NotifyCustomer { get; set; }

        [MaxLength(40)]
        public string ReceiveCustomer { get; set; }

        [MaxLength(40)]
        public string SpecialCustomer { get; set; }

        /// <summary>
        /// Null means no value was given, which is different from zero days.
        /// </summary>
        public int? SpecialDays { get; set; }
        
        [MaxLength(40)]
        public string DestinationPort { get; set; }

        /// <summary>
        /// Stored as a nullable int, unlike the other customer fields in this class, which are
        /// strings.
        /// </summary>
        public int? TransferAgentCustomer { get; set; }

        [MaxLength(40)]
        public string GoodsId { get; set; }

        [JsonIgnore]
        public virtual Goods Goods { get; set; }


        [MaxLength(10)]
        public string Unit { get; set; }

        /// <summary>
        /// An int ratio here, while the futures detail rows hold UnitConvert as a decimal, so a
        /// fractional ratio cannot be stored.
        /// </summary>
        public int UnitConvert { get; set; }

        public int Qty { get; set; }

        public int PackageQty { get; set; }

        /// <summary>
        /// The shipping gross weight and the wet gross weight are separate values, and nothing here
        /// relates either one to NetWeight.
        /// </summary>
        public decimal GrossShippingWeight { get; set; }
        

        public decimal GrossWetWeight { get; set; }

        public decimal NetWeight { get; set; }

        
        [MaxLength(10)]
        public string UnloadMethod { get; set; }

        /// <summary>
        /// A bare int with no enum, so the class places no limit on which values it takes.
        /// </summary>
        public int BondedStatus { get; set; }

        public DateTime? PreInStoreDate { get; set; }

        
        [MaxLength(10)]
        public string CustomsMethod { get; set; }

        [MaxLength(40)]
        public string InApplyCode { get; set; }

        [MaxLength(40)]
        public string ReferenceNo { get; set; }

        public DocumentStatus Status { get; set; }

        /// <summary>
        /// The widest text field in this class, allowing up to 400 characters.
        /// </summary>
        [MaxLength(400)]
        public string ShippingMark { get; set; }

        
        [MaxLength(10)]
        public string UnloadArticle { get; set; }
        
        [MaxLength(10)]
        public string TransferType { get; set; }

        [MaxLength(40)]
        public string AgentCustomer { get; set; }

        [MaxLength(40)]
        public string StoreFeeAgent { get; set; }

        public DateTime? StoreEndDate { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value is 0.
        /// </summary>
        public int DelayDays { get; set; }


        public string PackageSmallVolumeMark { get; set; }

        public string ShippingCompanyId { get; set; }

        public string ShortOrOverType { get; set; }
        /// <summary>
        /// A decimal that sits beside the string type and progress fields; the class does not tie
        /// the number to the type.
        /// </summary>
        public decimal ShortOrOverNum { get; set; }
        public string ShortOrOverProgress { get; set; }
        
        /// <summary>
        /// 保存此对象
        /// </summary>
        public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<PreUnload> dbHelper, IPrincipal user, EditMethod oper)
        {
            return await dbHelper.SaveAsync(this, user, oper);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="dbHelper">WMSDbHelper</param>
        public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<PreUnload> dbHelper, IPrincipal user)
        {
            return await dbHelper.DeleteAsync(this.ID, user);
        }

        /// <summary>
        /// 确认
        /// </summary>
        /// <param name="dbHelper">WMSDbHelper</param>
        public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<PreUnload> dbHelper, IPrincipal user)
        {
            return await dbHelper.ConfirmAsync(this, user);

        }

        /// <summary>
        /// 取消确认
        /// </summary>
        /// <param name="dbHelper">WMSDbHelper</param>
        public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<PreUnload> dbHelper, IPrincipal user)
        {
            return await dbHelper.CancelConfirmAsync(this.ID, user);
        }
    }
}
