/*
 * One line of an ownership transfer. It points at its parent transfer and at a
 * FertilizerOwnershipStock record. It stores the original contract, quantity and weights next to
 * the quantity and weights on this line, plus a required unit and a conversion rate.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
    public class FertilizerOwnershipTransferDetail : BaseTable
    {
        [MaxLength(40)]
        [Required]
        public string FertilizerOwnershipTransferId { get; set; }

        [JsonIgnore]
        public virtual FertilizerOwnershipTransfer FertilizerOwnershipTransfer { get; set; }

        /// <summary>
        /// RowNo has no attribute, so the model enforces neither numbering nor uniqueness within a
        /// transfer.
        /// </summary>
        public int RowNo { get; set; }

        [MaxLength(40)]
        [Required]
        public string FertilizerOwnershipStockId { get; set; }

        [JsonIgnore]
        public virtual FertilizerOwnershipStock FertilizerOwnershipStock { get; set; }

        public ClearanceType StoreType { get; set; }

        [MaxLength(40)]
        public string OriginalContractNo { get; set; }

        public int OriginalQty { get; set; }
        /// <summary>
        /// The DataType attribute only records the custom type name decimal(11,3) on the property.
        /// It labels the value and does not check its range or scale.
        /// </summary>
        [DataType("decimal(11,3)")]
        public decimal OriginalGrossWeight { get; set; }
        [DataType("decimal(11,3)")]
        public decimal OriginalNetWeight { get; set; }

        [Required]
        public string Unit { get; set; }
        public decimal UnitConvert { get; set; }

        public int Qty { get; set; }
        [DataType("decimal(11,3)")]
        public decimal GrossWeight { get; set; }
        [DataType("decimal(11,3)")]
        public decimal NetWeight { get; set; }

    }
}
