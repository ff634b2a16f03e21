using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models
{
    /// <summary>
    /// 报关流水
    /// </summary>
    public class CustomsTransaction : BaseTable
    {
        //
        // 摘要:
        //     货物货权ID
        [MaxLength(40), Required]
        public string OwnershipStockId { get; set; }
        //
        // 摘要:
        //     商品ID
        [MaxLength(40), Required]
        public string GoodsId { get; set; }
        /// <summary>
        /// Goods names and codes are copied onto each entry so the history still reads correctly if
        /// the master data changes later.
        /// </summary>
        [Display(Name = "货物名称")]
        public string GoodsCNName { get; set; }
        /// <summary>
        /// Brand as it stood when the entry was written.
        /// </summary>
        [Display(Name = "品牌")]
        public string Brand { get; set; }
        /// <summary>
        /// Specification as it stood when the entry was written.
        /// </summary>
        [Display(Name = "规格")]
        public string Specification { get; set; }
        //交货单号
        [MaxLength(40), Required]
        public string DeliveryOrderCode { get; set; }
        //
        // 摘要:
        //     船舶ID
        [MaxLength(40), Required]
        public string VoyageId { get; set; }
        //
        // 摘要:
        //     船舶代码
        [MaxLength(40), Required]
        public string VoyageCode { get; set; }
        //
        // 摘要:
        //     客户ID
        [MaxLength(40), Required]
        public string CustomerId { get; set; }

        /// <summary>
        /// 客户英文名
        /// </summary>
        [Display(Name = "英文名")]
        public string CustomerENName { get; set; }

        /// <summary>
        /// 客户中文名
        /// </summary>
        [Display(Name = "中文名")]
        public string CustomerCNName { get; set; }
        //
        // 摘要:
        //     报关申请人
        [MaxLength(40)]
        public string ApplyCustomer { get; set; }
        //
        // 摘要:
        //     代理公司
        [MaxLength(40)]
        public string AgentCustomer { get; set; }
        //
        // 摘要:
        //     合同号
        public string SaleContractNo { get; set; }

        /// <summary>
        /// 报关单号
        /// </summary>
        public string ClearanceCode { get; set; }
        
        /// <summary>
        /// 小交货单号
        /// </summary>
        [StringLength(40)]
        public string SmallDO { get; set; }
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

        /// <summary>
        /// 入出方向
        /// </summary>
        public OutInFlag OutInFlag { get; set; }

        /// <summary>
        /// 来源类型
        /// </summary>
        [MaxLength(40)]
        public string SourceType { get; set; }

        /// <summary>
        /// 来源id
        /// </summary>
        [MaxLength(40)]
        public string SourceId { get; set; }

        /// <summary>
        /// 来源单号
        /// </summary>
        [MaxLength(40)]
        public string SourceCode { get; set; }

        /// <summary>
        /// 来源行号
        /// </summary>        
        [MaxLength(40)]
        public string SourceRowNo { get; set; }

        /// <summary>
        /// 目标单号
        /// </summary>
        [MaxLength(40)]
        public string ReferenceCode { get; set; }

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

        /// <summary>
        /// Free text. OutInFlag sets the direction, and the Source* fields identify the document
        /// that produced this movement.
        /// </summary>
        public string Memo { get; set; }

    }
}
