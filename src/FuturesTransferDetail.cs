/*
 * One line of a FuturesTransfer. It points to its parent by FuturesTransferId and to a
 * FuturesPackStock, and stores the original quantity and weights, the unit with its two conversion
 * ratios, and the amounts transferred. It is data only; nothing here calculates between the
 * original and the transferred figures.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;


namespace MelsaZo.Models
{
    public class FuturesTransferDetail : BaseTable
    {
        [MaxLength(40)]
        [Required(AllowEmptyStrings = false)]
        public string FuturesTransferId { get; set; }

        /// <summary>
        /// Both navigations are left out of JSON, so serialized rows carry just the two IDs.
        /// </summary>
        [JsonIgnore]
        public virtual FuturesTransfer FuturesTransfer { get; set; }

        public int RowNo { get; set; }

        [MaxLength(40)]
        [Required(AllowEmptyStrings = false)]
        public string FuturesPackStockId { get; set; }

        [JsonIgnore]
        public virtual FuturesPackStock FuturesPackStock { get; set; }

        public int OriginalQty { get; set; }

        [DataType("decimal(11,3)")]
        public decimal OriginalGrossWeight { get; set; }

        [DataType("decimal(11,3)")]
        public decimal OriginalNetWeight { get; set; }

        [Required(AllowEmptyStrings = false)]
        public string Unit { get; set; }

        public decimal UnitConvert { get; set; }

        public decimal UnitConvertG { get; set; }

        public int Qty { get; set; }

        [DataType("decimal(11,3)")]
        public decimal GrossWeight { get; set; }

        [DataType("decimal(11,3)")]
        public decimal NetWeight { get; set; }

    }


}
