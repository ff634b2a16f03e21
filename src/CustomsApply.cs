/*
 * CustomsApply is a customs application header. It names the applying customer and agent, holds
 * several customer-side text fields, receiving and contract dates, and trading and transport
 * details, and owns a list of CustomsApplyDetail lines. The constructor starts every new
 * application at DocumentStatus.Incomplete with PayStatus 0. Save, delete, confirm and
 * cancel-confirm forward to an IDocumentDbHelper<CustomsApply>. FinishAsync, which the IFinish
 * contract requires, forwards the ID to a separate IFinishDbHelper. Each method returns its
 * helper's success flag and message as they are.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace MelsaZo.Models
{
	public class CustomsApply : BaseTable, IDocument<CustomsApply>, IWorkForm, IFinish
	{
		[MaxLength(40)]
		[Required]
		public string Code { get; set; }

		public ClearanceType ClearanceType { get; set; }

		[MaxLength(40)]
		[Required]
		public string ApplyCustomer { get; set; }

		[MaxLength(40)]
		public string CustomsAgent { get; set; }

		public string CustomerInvoice { get; set; }

		public string CustomerInvoice2 { get; set; }

		public string CustomerBuildPort { get; set; }

		public string CustomerAgent { get; set; }

		public string CustomerHarbor { get; set; }

		public string CustomerSecurity { get; set; }

		public string CustomerCommodity { get; set; }

		public string CustomerSanitation { get; set; }

		[MaxLength(40)]
		public string EntrustParty { get; set; }

		/// <summary>
		/// Non-nullable DateTime, so an application that never got a receiving date holds
		/// DateTime.MinValue, not null.
		/// </summary>
		public DateTime ReceivingDate { get; set; }

		public DateTime? ContractDate { get; set; }

		[MaxLength(10)]
		public string TradingType { get; set; }

		[MaxLength(40)]
		public string Moisture { get; set; }

		[MaxLength(40)]
		public string BookNo { get; set; }

		public DocumentStatus Status { get; set; }

		/// <summary>
		/// Not marked JsonIgnore, so loaded detail lines are serialized with the header; each
		/// detail points back through its required CustomsApplyId.
		/// </summary>
		public virtual List<CustomsApplyDetail> CustomsApplyDetails { get; set; }

		public string InvoiceNo { get; set; }

		public string DeliveryRemands { get; set; }

		public string Memo { get; set; }

		public int PayStatus { get; set; }

		public string SyncStatus { get; set; }

		public string TransMode { get; set; }

		public string DestinationPort { get; set; }

		public string ReasonOfUndoConfirm { get; set; }

		public string CheckCustomsNo { get; set; }

		/// <summary>
		/// These defaults apply only at construction, and any later assignment, such as from
		/// deserialization, overwrites them.
		/// </summary>
		public CustomsApply()
		{
			Status = DocumentStatus.Incomplete;
			PayStatus = 0;
		}

		public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<CustomsApply> dbHelper, IPrincipal user, EditMethod oper)
		{
			return await dbHelper.SaveAsync(this, user, oper);
		}

		public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<CustomsApply> dbHelper, IPrincipal user)
		{
			return await dbHelper.DeleteAsync(this.ID, user);
		}

		/// <summary>
		/// success, message
		/// </summary>
		public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<CustomsApply> dbHelper, IPrincipal user)
		{
			return await dbHelper.ConfirmAsync(this, user);
		}

		public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<CustomsApply> dbHelper, IPrincipal user)
		{
			return await dbHelper.CancelConfirmAsync(this.ID, user);
		}

		/// <summary>
		/// Takes a different helper type from the other four methods, so callers must supply an
		/// IFinishDbHelper; only the ID is sent.
		/// </summary>
		public async Task<Tuple<bool, string>> FinishAsync(IFinishDbHelper dbHelper, IPrincipal user)
		{
			return await dbHelper.FinishAsync(this.ID, user);
		}
	}
}
