/*
 * Logs one change to an owner's share of delivery-order stock, keyed by the delivery-order stock,
 * the customer and ApplyCode. It keeps goods, voyage and customer names as text columns so each
 * row is readable on its own. Each entry also holds four parallel quantity and weight sets,
 * OutInFlag for direction, and the Source and ReferenceCode fields.
 */
using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models
{
    /// <summary>
    /// 变更日志
    /// </summary>
    public class FuturesOwnershipTransaction : BaseTable
    {
        [MaxLength(40)]
        [Required]
        public string FuturesDeliveryOrderStockId { get; set; }

        /// <summary>
        /// GoodsId is optional here, while the ownership keys around it are Required.
        /// </summary>
        [MaxLength(40)]
        public string GoodsId { get; set; }

        [MaxLength(40)]
        [Required]
        public string CustomerId { get; set; }
        [MaxLength(40)]
        [Required]
        public string ApplyCode { get; set; }
        /// <summary>
        /// 货物名称
        /// </summary>
        [Display(Name = "货物名称")]
        public string GoodsCNName { get; set; }

        /// <summary>
        /// GoodsCNName, Brand and Specification have no MaxLength in this class, so the annotations
        /// leave their length open.
        /// </summary>
        [Display(Name = "品牌")]
        public string Brand { get; set; }

        [Display(Name = "规格")]
        public string Specification { get; set; }


        [MaxLength(40)]
        public string DeliveryOrderCode { get; set; }

        [MaxLength(40)]
        public string VoyageId { get; set; }

        [MaxLength(40)]
        public string VoyageCode { get; set; }


        /// <summary>
        /// 英文名
        /// </summary>
        [Display(Name = "英文名")]
        public string CustomerENName { get; set; }
        /// <summary>
        /// 中文名
        /// </summary>
        [Display(Name = "中文名")]
        public string CustomerCNName { get; set; }




        /// <summary>
        /// Count columns are int and weight columns decimal across the plain, Lock, Frozen and
        /// Original groups, so each has a same-named, same-typed counterpart in
        /// FuturesOwnershipStock.
        /// </summary>
        public int Qty { get; set; }
        public int LockQty { get; set; }
        public decimal GrossWeight { get; set; }
        public decimal NetWeight { get; set; }
        public decimal LockGrossWeight { get; set; }
        public decimal LockNetWeight { get; set; }
        /// <summary>
        /// 冻结的数量
        /// </summary>
        [Display(Name = "冻结的数量")]
        public int FrozenQty { get; set; }

        /// <summary>
        /// 冻结的毛重
        /// </summary>
        [Display(Name = "冻结的毛重")]
        public decimal FrozenGrossWeight { get; set; }
        /// <summary>
        /// 冻结的净重
        /// </summary>
        [Display(Name = "冻结的净重")]
        public decimal FrozenNetWeight { get; set; }
        /// <summary>
        /// 现货数量
        /// </summary>
        [Display(Name = "现货数量")]
        public int OriginalQty { get; set; }

        /// <summary>
        /// 现货毛重
        /// </summary>
        [Display(Name = "现货毛重")]
        public decimal OriginalGrossWeight { get; set; }
        /// <summary>
        /// 现货净重
        /// </summary>
        [Display(Name = "现货净重")]
        public decimal OriginalNetWeight { get; set; }

        /// <summary>
        /// Unit is optional with a 40-character limit, wider than the 10 allowed on
        /// FuturesOwnershipStock.Unit.
        /// </summary>
        [MaxLength(40)]
        public string Unit { get; set; }

        public decimal UnitConvert { get; set; }

        public decimal UnitConvertG { get; set; }

        /// <summary>
        /// Stored as the OutInFlag type; the class puts no constraint on which value is used.
        /// </summary>
        public OutInFlag OutInFlag { get; set; }

        [MaxLength(40)]
        public string SourceType { get; set; }
        [MaxLength(40)]
        public string SourceId { get; set; }

        [MaxLength(40)]
        public string SourceCode { get; set; }
        /// <summary>
        /// 来源的单据中的 行号
        /// </summary>
        [MaxLength(40)]
        public string SourceRowNo { get; set; }

        /// <summary>
        /// 关联的单据编号
        /// </summary>
        [MaxLength(40)]
        public string ReferenceCode { get; set; }
        /// <summary>
        /// Memo has no length annotation.
        /// </summary>
        public string Memo { get; set; }




    }
}
