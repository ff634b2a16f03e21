/*
 * Holds the balance of one batch under an item stock record, keyed by the Required ItemStockId and
 * BatchNo. It tracks available and locked quantities and weights, with no frozen or original sets.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
    /// <summary>
    /// 库存批次
    /// </summary>
    public class ItemBatchStock : BaseTable
    {
        [MaxLength(40)]
        [Required]
        public string ItemStockId { get; set; }

        [JsonIgnore]
        public virtual ItemStock ItemStock { get; set; }

        [MaxLength(40)]
        [Required]
        public string BatchNo { get; set; }
        
        public int Qty { get; set; }
        public int LockQty { get; set; }
        public decimal GrossWeight { get; set; }
        public decimal NetWeight { get; set; }
        public decimal LockGrossWeight { get; set; }
        public decimal LockNetWeight { get; set; }


        [MaxLength(10)]
        public string Unit { get; set; }
        /// <summary>
        /// UnitConvert is an int here, whereas the futures classes store it as a decimal.
        /// </summary>
        public int UnitConvert { get; set; }

    }
}
