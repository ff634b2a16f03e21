/*
 * DeliveryDetail is one line of a Delivery. It requires a DeliveryId, a WorkNotifyDetailId and a
 * StockId, and carries the quantity, gross weight and net weight for that stock line. Only
 * DeliveryId has a length limit.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
	public class DeliveryDetail : BaseTable
	{
		[MaxLength(40)]
		[Required]
		public string DeliveryId { get; set; }

		[JsonIgnore]
		public virtual Delivery Delivery { get; set; }

		[Required]
		public string WorkNotifyDetailId { get; set; }

		[JsonIgnore]
		public virtual WorkNotifyDetail WorkNotifyDetail { get; set; }

		[Required]
		public string StockId { get; set; }

		[JsonIgnore]
		public virtual Stock Stock { get; set; }

		public int Qty { get; set; }

		public decimal GrossWeight { get; set; }

		public decimal NetWeight { get; set; }
	}
}
