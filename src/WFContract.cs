/*
 * WFContract adds a nullable TaxRate and a FreeDayEndingUnpacking flag to a Contract, linked by
 * ContractId. That key is neither required nor length-limited.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
	public class WFContract : BaseTable
	{
		public string ContractId { get; set; }

		[JsonIgnore]
		public virtual Contract Contract { get; set; }

		public decimal? TaxRate { get; set; }

		public bool FreeDayEndingUnpacking { get; set; }
	}
}
