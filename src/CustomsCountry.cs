/*
 * A lookup row with two name strings, CNName and ENName, keyed by the ID inherited from BaseTable.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
	public class CustomsCountry : BaseTable
	{
		public string CNName { get; set; }

		public string ENName { get; set; }
	}
}
