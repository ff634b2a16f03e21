/*
 * WFContractDetail is one row under a WFContractItem, holding an int CostPeriodEnd with a nullable
 * Price and NoTaxPrice. Neither price is computed here from the other or from a tax rate.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
	public class WFContractDetail : BaseTable
	{
		public string WFContractItemId { get; set; }

		[JsonIgnore]
		public virtual WFContractItem WFContractItem { get; set; }

		public int CostPeriodEnd { get; set; }

		public decimal? Price { get; set; }

		public decimal? NoTaxPrice { get; set; }
	}
}
