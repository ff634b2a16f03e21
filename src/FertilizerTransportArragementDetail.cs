/*
 * One line of a transport arrangement. It ties the parent arrangement to a
 * FertilizerOwnershipStock record and a sales contract number. It records the planned quantity and
 * weights, the used quantity and weights, a required unit and a conversion rate.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
    public class FertilizerTransportArragementDetail : BaseTable
    {
        [MaxLength(40)]
        [Required]
        public string FertilizerTransportArragementId { get; set; }

        [JsonIgnore]
        public virtual FertilizerTransportArragement FertilizerTransportArragement { get; set; }

        /// <summary>
        /// The key is required and length-limited, and its navigation is hidden from JSON.
        /// </summary>
        [MaxLength(40)]
        [Required]
        public string FertilizerOwnershipStockId { get; set; }//货权库存ID

        [JsonIgnore]
        public virtual FertilizerOwnershipStock FertilizerOwnershipStock { get; set; }

        public string SaleContractNo { get; set; }

        public int Qty { get; set; }
        public decimal GrossWeight { get; set; }
        public decimal NetWeight { get; set; }


        /// <summary>
        /// The used quantity and weights are independent settable values. Nothing in this class
        /// updates them or compares them with Qty and the weights above.
        /// </summary>
        public int UsedQty { get; set; }
        public decimal UsedGrossWeight { get; set; }
        public decimal UsedNetWeight { get; set; }

        //单位
        [Required]
        public string Unit { get; set; }
        //换算率
        public decimal UnitConvert { get; set; }
    }
}
