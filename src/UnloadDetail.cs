using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models
{
    /// <summary>
    /// 卸车明细
    /// </summary>
    public class UnloadDetail : BaseTable
    {
        /// <summary>
        ///卸车主表
        /// </summary>
        [MaxLength(40), Required]
        public string UnloadId { get; set; }
        /// <summary>
        /// Navigation to the owning unload; hidden from JSON so serializing a detail does not pull
        /// in the parent and its lists again.
        /// </summary>
        [JsonIgnore]
        public virtual Unload Unload { get; set; }

        /// <summary>
        ///库存
        /// </summary>
        [MaxLength(40), Required]
        public string StockId { get; set; }
        /// <summary>
        /// Stock row this line receives into, matched by StockId.
        /// </summary>
        [JsonIgnore]
        public virtual Stock Stock { get; set; }

        /// <summary>
        ///入库数
        /// </summary>
        public int Qty { get; set; }

        /// <summary>
        /// 数包申报包数
        /// </summary>
        public int PackageQty { get; set; }


        /// <summary>
        ///毛重
        /// </summary>
        public decimal GrossWeight { get; set; }

        /// <summary>
        /// 净重
        /// </summary>
        public decimal NetWeight { get; set; }

        /// <summary>
        /// 毛重（水湿重）
        /// </summary>
        public decimal GrossWetWeight { get; set; }

        /// <summary>
        ///备注
        /// </summary>
        public string Memo { get; set; }

    }
}
