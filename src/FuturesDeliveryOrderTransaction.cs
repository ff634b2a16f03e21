/*
 * Records one change to a delivery-order stock record. It names that record by
 * DeliveryOrderStockId and keeps the goods, voyage and description fields as its own columns.
 * Quantities and weights come in four parallel sets (plain, locked, frozen and original).
 * OutInFlag gives the direction of the movement, and the Source fields point back to the document
 * row behind it. The annotations only declare length, required-ness and display labels, and
 * nothing here checks that the numbers agree.
 */
using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models
{
    /// <summary>
    /// 变更日志
    /// </summary>
    public class FuturesDeliveryOrderTransaction : BaseTable
    {

     
        /// <summary>
        /// Each of the four Required keys fails validation when null, empty or whitespace, because
        /// Required does not allow empty strings by default, and each is capped at 40 characters.
        /// </summary>
        [Display(Name = "货物报关库存ID")]
        [MaxLength(40)]
        [Required]
        public string DeliveryOrderStockId { get; set; }

        [MaxLength(40)]
        [Required]
        public string DeliveryOrderCode { get; set; }
        [MaxLength(40)]
        [Required]
        public string GoodsId { get; set; }

        [MaxLength(40)]
        [Required]
        public string VoyageId { get; set; }

        /// <summary>
        /// 货物名称
        /// </summary>
        [Display(Name = "货物名称")]
        [MaxLength(200)]
        public string GoodsCNName { get; set; }

        [Display(Name = "品牌")]
        [MaxLength(20)]
        public string Brand { get; set; }

        [Display(Name = "规格")]
        [MaxLength(50)]
        public string Specification { get; set; }


        [MaxLength(40)]
        public string VoyageCode { get; set; }


        /// <summary>
        /// Each count is an int and each weight a decimal, so counts are whole units while weights
        /// keep fractions; the Lock, Frozen and Original groups below repeat this int/decimal
        /// split.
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
        /// Unit is Required but, unlike the key columns, has no MaxLength.
        /// </summary>
        [Required]
        public string Unit { get; set; }

        public decimal UnitConvert { get; set; }


        public decimal UnitConvertG { get; set; }


        /// <summary>
        /// The allowed values come from the OutInFlag type; this class just stores one per row.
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
        public string Memo { get; set; }

        /// <summary>
        /// BondedStatus is a bare int with no annotation, so any integer passes validation.
        /// </summary>
        public int BondedStatus { get; set; }




    }
}
