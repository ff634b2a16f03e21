/*
 * WarehousePosition stores a named stock area with an int StockType, an integer start point
 * (PositionX, PositionY) and a display width and height. StockName is required and at most 40
 * characters.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
	public class WarehousePosition : BaseTable
	{
		[MaxLength(40)]
		[Required]
		public string StockName { get; set; }

		[Display (Name = "仓库类型")]
		public int StockType { get; set; }

		[Display (Name = "位置起点x")]
		public int PositionX { get; set; }

		[Display (Name = "位置起点Y")]
		public int PositionY { get; set; }

		public int DisplayWidth { get; set; }

		public int DisplayHeight { get; set; }
	}
}
