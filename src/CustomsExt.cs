/*
 * CustomsExt adds extra data to one Customs record, linked by the required CustomsId. It covers
 * trading term, release and pricing data, VAT invoice and receipt tracking, BPFee payment and
 * dispatch tracking, tariff, three extension dates, warehouse entry references and a bonded
 * account book item number. Nearly every value is nullable, so each one stays null until its step
 * is recorded. Customs declares no reference back to this class, so the link runs only from this
 * side.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
	public class CustomsExt : BaseTable
	{
		[MaxLength(40)]
		[Required]
		public string CustomsId { get; set; }

		[JsonIgnore]
		public virtual Customs Customs { get; set; }

		[MaxLength(40)]
		public string TradingTerm { get; set; }

		public DateTime? CustomsReleaseDate { get; set; }

		/// <summary>
		/// TrialPrice and IsDelay are plain bools, so they read false rather than unknown when
		/// never set; DelayReason is free text stored beside IsDelay.
		/// </summary>
		public bool TrialPrice { get; set; }

		public decimal? CustomsPricing { get; set; }

		public bool IsDelay { get; set; }

		public string DelayReason { get; set; }

		public DateTime? VATInvoiceDate { get; set; }

		public DateTime? VATApplied { get; set; }

		public decimal? AmountOfVAT { get; set; }

		public DateTime? LateDate { get; set; }

		public DateTime? PaymentDate { get; set; }

		public DateTime? VATReceivingDate { get; set; }

		public DateTime? VATExportDate { get; set; }

		public string VATExpressCode { get; set; }

		public string VATReceiptNo { get; set; }

		public string VATReceipient { get; set; }

		public DateTime? VATReceiptDate { get; set; }

		public DateTime? CustomsReceiveDate { get; set; }

		public DateTime? CustomsExpressDate { get; set; }

		public string CustomsExpressCode { get; set; }

		public DateTime? CustomsReceiptDate { get; set; }

		public decimal? Price { get; set; }

		public decimal? Amount { get; set; }

		public string Currency { get; set; }

		public decimal? BPFee { get; set; }

		public DateTime? BPFeePayDate { get; set; }

		public DateTime? BPFeeReceiveDate { get; set; }

		public DateTime? BPFeeSendDate { get; set; }

		public string BPFeeEMS { get; set; }

		public string BPFeeSignCode { get; set; }

		public DateTime? BPFeeSignDate { get; set; }

		public decimal? Tariff { get; set; }

		public DateTime? FirstExtension { get; set; }

		public DateTime? SecondExtension { get; set; }

		public DateTime? ThirdExtension { get; set; }

		public string TansferOutRecord { get; set; }

		public string TwoWarehouseEntryRNo { get; set; }

		public string TwoWarehouseEntryCNo { get; set; }

		public string ReleaseRequirements { get; set; }

		public string Remark { get; set; }

		/// <summary>
		/// Nullable, so a row without an item number keeps null rather than 0.
		/// </summary>
		public int? BondedAccountBookItemNo { get; set; }
	}
}
