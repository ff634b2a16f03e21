/*
 * Customs holds one customs clearance record. It links through string keys to a customer, a
 * customs apply, one of that apply's detail lines and a customs stock. It also carries quantities,
 * weights, clearance, bonded and transit references, and its own DocumentStatus. Its four async
 * methods do no work themselves: each hands the record or its ID, with the acting user, to an
 * IDocumentDbHelper<Customs> and returns that helper's success flag and message unchanged. The
 * navigation properties are JsonIgnore, so serialized output carries only the key strings and not
 * the related objects.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace MelsaZo.Models
{
	/// <summary>
	/// The ID that delete and cancel-confirm pass is inherited from BaseTable, since this class
	/// declares none.
	/// </summary>
	public class Customs : BaseTable, IDocument<Customs>, IWorkForm
	{
		[MaxLength(40)]
		[Required]
		public string Code { get; set; }

		[MaxLength(10)]
		public string CustomsMethod { get; set; }

		[MaxLength(40)]
		public string CustomerId { get; set; }

		/// <summary>
		/// Excluded from JSON, so a serialized record keeps only CustomerId and not the customer
		/// object.
		/// </summary>
		[JsonIgnore]
		public virtual Customer Customer { get; set; }

		[MaxLength(40)]
		public string CustomsApplyId { get; set; }

		[JsonIgnore]
        public virtual CustomsApply CustomsApply { get; set; }

		[MaxLength(40)]
		public string CustomsApplyDetailId { get; set; }

		[JsonIgnore]
        public virtual CustomsApplyDetail CustomsApplyDetail { get; set; }

		public ClearanceType ClearanceType { get; set; }

		[MaxLength(40)]
		public string ApplyCustomer { get; set; }

		/// <summary>
		/// Required like Code, but unlike the other keys it has no length limit.
		/// </summary>
		[Required]
		public string CustomsStockId { get; set; }

		[JsonIgnore]
		public virtual CustomsStock CustomsStock { get; set; }

		[MaxLength(40)]
		public string ClearanceCode { get; set; }

		[MaxLength(10)]
		public string TradingType { get; set; }

		public DateTime? ClearanceDate { get; set; }

		public DocumentStatus Status { get; set; }

		public int Qty { get; set; }

		public decimal GrossWeight { get; set; }

		public decimal NetWeight { get; set; }

		[MaxLength(10)]
		public string Unit { get; set; }//单据品名的单位

		public int UnitConvert { get; set; } //单据品名的重量换算

		[MaxLength(40)]
		public string SaleContractNo { get; set; }

		[MaxLength(40)]
		public string ReferenceNo { get; set; }

		public DateTime? ReceiptDate { get; set; }

		[MaxLength(40)]
		public string CWWImportCustoms { get; set; }

		public DateTime? InStoreApplyDate { get; set; }

		[MaxLength(40)]
		public string BondedInCode { get; set; }

		[MaxLength(40)]
		public string BondedOutCode { get; set; }
		//出库单

		public DateTime? BondedOutApprovalDate { get; set; }

		public string ProformaExportCode { get; set; }

		[StringLength(40)]
		public string SmallDO { get; set; }

		/// <summary>
		/// Nullable int, so an unset check state (null) stays distinct from every numeric value, 0
		/// included.
		/// </summary>
		public int? IsChecked { get; set; }

		public string CheckContent { get; set; }

		[StringLength(100)]
		public string BondedAccountBook { get; set; }

		[StringLength(100)]
		public string TransitCustomsDeclarationNo { get; set; }

		/// <summary>
		/// Passes the whole object, so the helper sees every current field; oper tells it which
		/// edit method applies.
		/// </summary>
		public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<Customs> dbHelper, IPrincipal user, EditMethod oper)
		{
			return await dbHelper.SaveAsync(this, user, oper);
		}

		public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<Customs> dbHelper, IPrincipal user)
		{
			// Only the ID is sent, so unsaved field changes on this instance play no part in the
			// delete.
			return await dbHelper.DeleteAsync(this.ID, user);
		}

		/// <summary>
		/// success, message
		/// </summary>
		public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<Customs> dbHelper, IPrincipal user)
		{
			// Like save, this hands over the entire object, so the helper confirms the instance's
			// current field values.
			return await dbHelper.ConfirmAsync(this, user);
		}

		public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<Customs> dbHelper, IPrincipal user)
		{
			// Sends only the ID, like delete.
			return await dbHelper.CancelConfirmAsync(this.ID, user);
		}
	}
}
