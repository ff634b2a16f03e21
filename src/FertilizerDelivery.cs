/*
 * FertilizerDelivery parallels Delivery. It requires keys to a FertilizerWorkNotify and a
 * FertilizerOwnershipStock and keeps the same company, vehicle, IC card and date fields. It adds a
 * required Unit with a UnitConvert factor but has no weighing weight. Save and confirm pass the
 * whole object to an IDocumentDbHelper<FertilizerDelivery>, while delete and cancel-confirm pass
 * only the ID, and each returns the helper's success flag and message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Dynamic;
using System.Security.Principal;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace MelsaZo.Models
{
	public class FertilizerDelivery : BaseTable, IDocument<FertilizerDelivery>, IWorkForm
	{
		[MaxLength(40)]
		[Required]
		public string Code { get; set; }

		[MaxLength(40)]
		[Required]
		public string FertilizerWorkNotifyId { get; set; }

		[JsonIgnore]
		public virtual FertilizerWorkNotify FertilizerWorkNotify { get; set; }


		[MaxLength(40)]
		[Required]
		public string FertilizerOwnershipStockId { get; set; }

		[JsonIgnore]
		public virtual FertilizerOwnershipStock FertilizerOwnershipStock { get; set; }

		public DocumentStatus Status { get; set; }

		public string LaborCompany { get; set; }

		public string SortCompany { get; set; }

		public string VehicleNo { get; set; }

		public string ICCardNo { get; set; }

		public DateTime? ICCardWriteTime { get; set; }

		public string Memo { get; set; }

		public string TruckingCompany { get; set; }

		public string ForkliftCompany { get; set; }

		public string DeliveryMethod { get; set; }

		/// <summary>
		/// Non-nullable, so it is never null, unlike the optional work begin and end dates.
		/// </summary>
		public DateTime DeliveryDate { get; set; }

		public DateTime? WorkDateBegin { get; set; }

		public DateTime? WorkDateEnd { get; set; }

		public string OutStorageBayonet { get; set; }

		public int? FlatedQty { get; set; }

		public DateTime? VehicleArrivalTime { get; set; }

		/// <summary>
		/// Required here, whereas Customs leaves its Unit optional.
		/// </summary>
		[Required]
		public string Unit { get; set; }//单据品名的单位

		/// <summary>
		/// Decimal here, while Customs stores UnitConvert as int, so only this class can hold a
		/// fractional factor such as 1.5.
		/// </summary>
		public decimal UnitConvert { get; set; } //单据品名的重量换算

		/// <summary>
		/// JsonIgnore, so serialized fertilizer deliveries carry no detail lines.
		/// </summary>
		[JsonIgnore]
		public virtual List<FertilizerDeliveryDetail> FertilizerDeliveryDetails { get; set; }

		public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<FertilizerDelivery> dbHelper, IPrincipal user, EditMethod oper)
		{
			return await dbHelper.SaveAsync(this, user, oper);
		}

		public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<FertilizerDelivery> dbHelper, IPrincipal user)
		{
			return await dbHelper.DeleteAsync(this.ID, user);
		}

		/// <summary>
		/// success, message
		/// </summary>
		public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<FertilizerDelivery> dbHelper, IPrincipal user)
		{
			return await dbHelper.ConfirmAsync(this, user);
		}

		public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<FertilizerDelivery> dbHelper, IPrincipal user)
		{
			return await dbHelper.CancelConfirmAsync(this.ID, user);
		}
	}
}
