/*
 * Holds the customs-declared stock for one goods ownership record, linked to it by the required
 * OwnershipStockId. A work notify points at a row of this class through CustomsStockId. Each count
 * and weight comes as a plain and a locked pair (Qty/LockQty, GrossWeight/LockGrossWeight,
 * NetWeight/LockNetWeight). Nothing in this class ties the members of a pair together, so any rule
 * between them lives in the code that writes them. Unit and its integer UnitConvert factor go with
 * the quantities, and FromType with FromId record where the row came from.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
    /// <summary>
    /// 商品报关库存
    /// </summary>
    public class CustomsStock : BaseTable
    {
        //摘要:
        ///     货物货权ID
        [Display(Name = "货物货权ID")]
        [MaxLength(40), Required]
        public string OwnershipStockId { get; set; }
        /// <summary>
        /// JsonIgnore keeps the loaded ownership object out of JSON output, so serialized rows
        /// carry only the OwnershipStockId string.
        /// </summary>
        [JsonIgnore]
        public virtual OwnershipStock OwnershipStock { get; set; }

        //
        // 摘要:
        //     报关公司
        [Display(Name = "报关公司")]
        [MaxLength(40)]
        public string ApplyCustomer { get; set; }
        //
        // 摘要:
        //     代理公司
        [Display(Name = "代理公司")]
        [MaxLength(40)]
        public string AgentCustomer { get; set; }
        //
        // 摘要:
        //     合同号
        public string SaleContractNo { get; set; }
        //
        // 摘要:
        //     报关单号
        public string ClearanceCode { get; set; }
        /// <summary>
        /// 小交货单号
        /// </summary>
        [StringLength(40)]
        public string SmallDO { get; set; }
        //
        // 摘要:
        //     来源类型
        [MaxLength(40)]
        public string FromType { get; set; }
        //
        // 摘要:
        //     来源ID
        [MaxLength(40)]
        public string FromId { get; set; }
        //
        // 摘要:
        //     数量
        public int Qty { get; set; }
        //
        // 摘要:
        //     锁定数量
        public int LockQty { get; set; }
        //
        // 摘要:
        //     毛重
        public decimal GrossWeight { get; set; }
        //
        // 摘要:
        //     净重
        public decimal NetWeight { get; set; }
        //
        // 摘要:
        //     锁定毛重
        public decimal LockGrossWeight { get; set; }
        //
        // 摘要:
        //     锁定净重
        public decimal LockNetWeight { get; set; }
        //
        // 摘要:
        //     单位
        [MaxLength(10)]
        public string Unit { get; set; }
        //
        // 摘要:
        //     单位换算系数
        public int UnitConvert { get; set; }
        /// <summary>
        /// 对内贸易方式
        /// </summary>
        public ClearanceType ClearanceType { get; set; }

    }
}
