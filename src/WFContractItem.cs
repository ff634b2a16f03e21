/*
 * WFContractItem ties a loading method, ItemSharp, brand and two free-day counts to a Contract by
 * ContractId. It owns a list of WFContractDetail rows that point back through WFContractItemId.
 * That list is JsonIgnore, so serialized items omit their details.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
	public class WFContractItem : BaseTable
	{
		public string ContractId { get; set; }

		[JsonIgnore]
		public virtual Contract Contract { get; set; }

		public string LoadingMethod { get; set; }

		public string ItemSharp { get; set; }

		public string Brand { get; set; }

		/// <summary>
		/// FreeDay and FreeDayOut are plain ints, so an item without them reads 0 days.
		/// </summary>
		public int FreeDay { get; set; }

		public int FreeDayOut { get; set; }

		[JsonIgnore]
		public virtual List<WFContractDetail> Details { get; set; }

	}
}
