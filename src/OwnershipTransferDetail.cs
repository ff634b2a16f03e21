/*
 * One line of an OwnershipTransfer. It is linked by OwnershipTransferId, points to a CustomsStock
 * row, and carries the store type, the original contract, the original quantity and weights, the
 * transferred quantity and weights, and the out and in apply customers. It is data only; no figure
 * is computed from another.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
    public class OwnershipTransferDetail : BaseTable
    {
        [MaxLength(40)]
        [Required(AllowEmptyStrings = false)]
        public string OwnershipTransferId { get; set; }

        [JsonIgnore]
        public virtual OwnershipTransfer OwnershipTransfer { get; set; }

        public int RowNo { get; set; }

        [MaxLength(40)]
        [Required(AllowEmptyStrings = false)]
        public string CustomsStockId { get; set; }

        [JsonIgnore]
        public virtual CustomsStock CustomsStock { get; set; }
        
        /// <summary>
        /// Typed as the ClearanceType enum, while OriginalClearance below is a bare int.
        /// </summary>
        public ClearanceType StoreType { get; set; }
        [MaxLength(40)]
        public string OriginalContractNo { get; set; }
        public int OriginalQty { get; set; }

        [DataType("decimal(11,3)")]
        public decimal OriginalGrossWeight { get; set; }

        [DataType("decimal(11,3)")]
        public decimal OriginalNetWeight { get; set; }


        public int Qty { get; set; }

        [DataType("decimal(11,3)")]
        public decimal GrossWeight { get; set; }

        [DataType("decimal(11,3)")]
        public decimal NetWeight { get; set; }
        public int OriginalClearance { get; set; }
        public string OutApplyCustomer { get; set; }
        public string InApplyCustomer { get; set; }

    }


}
