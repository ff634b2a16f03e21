/*
 * Delivery records one outbound delivery, tied by required keys to a WorkNotify and a customs
 * stock. It holds the labor, sorting, trucking and forklift companies, vehicle and IC card data,
 * delivery and work dates, weighing weight and a list of DeliveryDetail lines. Its four async
 * methods forward to an IDocumentDbHelper<Delivery>. Save and confirm pass the whole object, while
 * delete and cancel-confirm pass only the ID. Each returns the helper's success flag and message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace MelsaZo.Models
{
	public class Delivery : BaseTable, IDocument<Delivery>, IWorkForm
	{
		[MaxLength(40)]
		[Required]
		public string Code { get; set; }

		[MaxLength(40)]
		[Required]
		public string WorkNotifyId { get; set; }

		[JsonIgnore]
		public virtual WorkNotify WorkNotify { get; set; }


		[MaxLength(40)]
		[Required]
		public string CustomsStockId { get; set; }

		[JsonIgnore]
		public virtual CustomsStock CustomsStock { get; set; }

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
		/// Non-nullable, unlike the work begin and end dates, so it is never null and shows
		/// DateTime.MinValue if never set.
		/// </summary>
		public DateTime DeliveryDate { get; set; }

		public DateTime? WorkDateBegin { get; set; }

		public DateTime? WorkDateEnd { get; set; }

		public string OutStorageBayonet { get; set; }

		public int? FlatedQty { get; set; }

		public DateTime? VehicleArrivalTime { get; set; }

		/// <summary>
		/// A plain decimal, so an unweighed delivery reads 0.
		/// </summary>
		public decimal WeighingWeight { get; set; }

		/// <summary>
		/// Unlike the detail list on CustomsApply, this one is JsonIgnore, so serialized deliveries
		/// carry no lines; each DeliveryDetail points back through DeliveryId.
		/// </summary>
		[JsonIgnore]
		public virtual List<DeliveryDetail> DeliveryDetails { get; set; }

		/// <summary>
		/// A bare ID string with no navigation property here, so nothing is loaded through it.
		/// </summary>
		public string EdiInfoId { get; set; }

		public DateTime? StoreEndDate { get; set; }

		[MaxLength(80)]
		public string WharfMachinery { get; set; }

		public async Task<Tuple<bool, string>> SaveAsync(IDocumentDbHelper<Delivery> dbHelper, IPrincipal user, EditMethod oper)
		{
			return await dbHelper.SaveAsync(this, user, oper);
		}

		public async Task<Tuple<bool, string>> DeleteAsync(IDocumentDbHelper<Delivery> dbHelper, IPrincipal user)
		{
			return await dbHelper.DeleteAsync(this.ID, user);
		}

		/// <summary>
		/// success, message
		/// </summary>
		public async Task<Tuple<bool, string>> ConfirmAsync(IDocumentDbHelper<Delivery> dbHelper, IPrincipal user)
		{
			return await dbHelper.ConfirmAsync(this, user);
		}

		public async Task<Tuple<bool, string>> CancelConfirmAsync(IDocumentDbHelper<Delivery> dbHelper, IPrincipal user)
		{
			return await dbHelper.CancelConfirmAsync(this.ID, user);
		}
	}
}
