/*
 * One line of a TransportArragement. It points to an OwnershipStock row and holds the planned
 * quantity and weights beside the used amounts, the plan lock and used counts, a completion flag
 * and a store-fee start date. The class keeps no link between these figures, so UsedQty and
 * PlanComplete change only when other code sets them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
    public class TransportArragementDetail : BaseTable
    {
        [MaxLength(40)]
        [Required(AllowEmptyStrings = false)]
        public string TransportArragementId { get; set; }

        [JsonIgnore]
        public virtual TransportArragement TransportArragement { get; set; }

        [MaxLength(40)]
        [Required(AllowEmptyStrings = false)]
        public string OwnershipStockId { get; set; }

        [JsonIgnore]
        public virtual OwnershipStock OwnershipStock { get; set; }

        public string SaleContractNo { get; set; }

        public int Qty { get; set; }

        public decimal GrossWeight { get; set; }

        public decimal NetWeight { get; set; }

        public int UsedQty { get; set; }

        public decimal UsedGrossWeight { get; set; }

        public decimal UsedNetWeight { get; set; }

        [MaxLength(10)]
        public string Unit { get; set; }


        /// <summary>
        /// An int ratio here, as in PreUnload, rather than a decimal.
        /// </summary>
        public int UnitConvert { get; set; }

        public int PlanLockQty { get; set; }

        public int PlanUsedQty { get; set; }

        public bool PlanComplete { get; set; }


        public DateTime? StoreFeeStartDate { get; set; }
    }


}
