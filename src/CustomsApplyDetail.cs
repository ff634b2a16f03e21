/*
 * CustomsApplyDetail is one line of a CustomsApply, tied to it by the required CustomsApplyId and
 * optionally to a customs stock. It carries quantity, weights, unit, declared price and total,
 * trade currency and its own status.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
	public class CustomsApplyDetail : BaseTable
	{
		[MaxLength(40)]
		[Required]
		public string CustomsApplyId { get; set; }

		[JsonIgnore]
		public virtual CustomsApply CustomsApply { get; set; }

		public string CustomsStockId { get; set; }

		[JsonIgnore]
		public virtual CustomsStock CustomsStock { get; set; }

		[MaxLength(40)]
		public string SaleContractNo { get; set; }

		public int Qty { get; set; }

		public decimal GrossWeight { get; set; }

		public decimal NetWeight { get; set; }

		[MaxLength(50)]
		public string ReferenceNo { get; set; }

		[MaxLength(10)]
		public string Unit { get; set; }

		public int UnitConvert { get; set; }

		public DocumentStatus Status { get; set; }

		public decimal DeclPrice { get; set; }

		/// <summary>
		/// Stored on its own; nothing in this class computes it from DeclPrice and Qty.
		/// </summary>
		public decimal DeclTotal { get; set; }

		public string TradeCurr { get; set; }
	}
}
