using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
    /// <summary>
    /// WMS-货权账
    /// </summary>
    public class OwnershipStock : BaseTable
    {
        /// <summary>
        /// 航次提单关联标识
        /// </summary>
        [MaxLength(40)]
        [Required]
        public string DeliveryOrderStockId { get; set; }
        /// <summary>
        /// 航次提单
        /// </summary>
        [JsonIgnore]
        public virtual DeliveryOrderStock DeliveryOrderStock { get; set; }

        /// <summary>
        /// 客户Id
        /// </summary>
        [MaxLength(40)]
        [Required]
        public string CustomerId { get; set; }

        /// <summary>
        /// 客户
        /// </summary>
        [JsonIgnore]
        public virtual Customer Customer { get; set; }
        /// <summary>
        /// 件数
        /// </summary>
        public int Qty { get; set; }

        /// <summary>
        /// 锁定件数
        /// </summary>
        public int LockQty { get; set; }

        /// <summary>
        /// 毛重
        /// </summary>
        public decimal GrossWeight { get; set; }

        /// <summary>
        /// 净重
        /// </summary>
        public decimal NetWeight { get; set; }

        /// <summary>
        /// 锁定毛重
        /// </summary>
        public decimal LockGrossWeight { get; set; }

        /// <summary>
        /// 锁定净重
        /// </summary>
        public decimal LockNetWeight { get; set; }
        /// <summary>
        /// 仓库标识
        /// </summary>
        [MaxLength(40)]
        public string StockId { get; set; }
        /// <summary>
        /// 仓库
        /// </summary>
        [JsonIgnore]
        public virtual Stock Stock { get; set; }

        /// <summary>
        /// 计量单位
        /// </summary>
        [MaxLength(10)]
        public string Unit { get; set; }

        /// <summary>
        /// 单位转换系数，此值乘件数就是转换后的数量
        /// </summary>
        public int UnitConvert { get; set; }
    }
}
