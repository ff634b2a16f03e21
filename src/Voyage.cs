/*
 * Voyage records one voyage of a transport tool, linked by the required TransportToolId. It holds
 * the voyage code, ports, arrival, departure and fiscal dates, and container counts by type. It
 * also keeps free box days, unpacking, barge and release dates, costs, and timings for the
 * Changjiang estuary, pilot boarding, unloading and export. Most properties carry a
 * DataAnnotations Display name that UI layers can read as the field label. Status is a plain int
 * rather than the DocumentStatus the document classes use, and Voyage has no save or confirm
 * methods.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
	/// <summary>
	/// Has no methods, so any save goes through code other than this class.
	/// </summary>
	public class Voyage : BaseTable
	{
		[Display(Name = "运输工具ID")]
		[MaxLength(40)]
		[Required]
		public string TransportToolId { get; set; }

		[JsonIgnore]
		public virtual TransportTool TransportTool { get; set; }

		[Display (Name = "船次")]
		[MaxLength(40)]
		[Required]
		public string Code { get; set; }

		[Display (Name = "启运港")]
		[MaxLength(40)]
		public string ShippingPort { get; set; }

		[Display (Name = "预计到港时间")]
		public DateTime? PreArriveTime { get; set; }

		[Display (Name = "到港时间")]
		public DateTime? ArriveTime { get; set; }
		
		[Display (Name = "归属财务日期")]
		public DateTime? FiscalDate { get; set; }

		[Display (Name = "离港时间")]
		public DateTime? LeaveTime { get; set; }

		[Display(Name = "备注")]
		public string Remark { get; set; }

		/// <summary>
		/// A plain int, so its values are not bound to any enum in this code.
		/// </summary>
		[Display (Name = "状态")]
		public int Status { get; set; }

		[Display (Name = "是否集装箱")]
		public bool IsBox { get; set; }
		
		[Display (Name = "20GP箱数量")]
		public int BoxTypeGPT { get; set; }

		[Display (Name = "40GP箱数量")]
		public int BoxTypeGPF { get; set; }

		[Display (Name = "20HC箱数量")]
		public int BoxTypeHCT { get; set; }

		[Display (Name = "40HC箱数量")]
		public int BoxTypeHCF { get; set; }

		/// <summary>
		/// Stored, not computed, so nothing here keeps it equal to the sum of the four box counts;
		/// a voyage with 2, 1, 0 and 3 boxes shows 6 only if the writer stores 6.
		/// </summary>
		[Display (Name = "总箱数量")]
		public int TotalBox { get; set; }

		[Display (Name = "箱公司")]
		public string BoxCompany { get; set; }

		[Display (Name = "开单日期")]
		public DateTime? IssueDate { get; set; }

        /// <summary>
        /// A whole-day count; StagnantDate is a separate stored date and is not derived here from
        /// IssueDate plus this count.
        /// </summary>
        [Display (Name = "免费用箱期")]
		public int BoxFreeDays { get; set; }

		[Display (Name = "滞箱日期")]
		public DateTime? StagnantDate { get; set; }

		[Display (Name = "拆箱日期-起")]
		public DateTime? UnpackingDateBegin { get; set; }

		[Display (Name = "拆箱日期-止")]
		public DateTime? UnpackingDateEnd { get; set; }

		/// <summary>
		/// An ID string with no navigation property, so no country object is loaded through it.
		/// </summary>
		[Display(Name="启运国")]
		public string TradeCountryID { get; set; }

		[Display(Name = "二层航次号")]
		[MaxLength(100)]
		public string SecondCode { get; set; }

		[MaxLength(100)]
		public string PortOfDeparture { get; set; }

		public DateTime? DateOfShipment { get; set; }

		public DateTime? TimeToShanghai { get; set; }

		public DateTime? BargeTransferDate { get; set; }

		[MaxLength(100)]
		public string BargeAgent { get; set; }
		
		public DateTime? ReleaseDate { get; set; }

		public DateTime? ShortSellingDate { get; set; }

		[MaxLength(500)]
		public string UnpackingRemarks { get; set; }
		
		[MaxLength(200)]
		public string WorkLine { get; set; }

		/// <summary>
		/// Non-nullable, so a zero cost and a cost never entered both read 0, unlike the nullable
		/// PlanGrossWeight.
		/// </summary>
		public decimal AdditionalCosts { get; set; }

		[MaxLength(500)]
		public string BoxFreeRemark { get; set; }
		
		[MaxLength(500)]
		public string CostRemark { get; set; }

		[Display(Name = "计划毛重")]
		public decimal? PlanGrossWeight { get; set; }

		[Display(Name = "上一港")]
		[MaxLength(100)]
		public string LastPort { get; set; }

		[Display (Name = "泊位")]
		public string Berth { get; set; }

		[Display (Name = "到达长江口时间")]
		public DateTime? ArriveChangjiangTime { get; set; }

		[Display (Name = "到达长江口锚地")]
		public DateTime? ArriveChangjiangAnchor { get; set; }

		[Display (Name = "离开长江口锚地")]
		public DateTime? LeaveChangjiangAnchor { get; set; }

		[Display (Name = "引航登轮时间")]
		public DateTime? PilotOn { get; set; }

		[Display (Name = "夜航")]
		public string NightNav { get; set; }

		[Display (Name = "开始卸货时间")]
		public DateTime? StartUnloadTime { get; set; }

		[Display (Name = "卸货完成时间")]
		public DateTime? FinishUnloadTime { get; set; }

		[Display (Name = "其它进出口情况")]
		public string IERemarks { get; set; }

		[Display (Name = "出口开始时间")]
		public DateTime? ExportStartTime { get; set; }

		[Display (Name = "出口完成时间")]
		public DateTime? ExportFinishTime { get; set; }
	}
}
