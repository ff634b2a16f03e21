/*
 * Records one movement of stock at warehouse level, keyed by the delivery-order stock record,
 * goods and warehouse. It keeps the goods description and the warehouse, region and site names as
 * text columns rather than navigations, so a row reads without loading other records. Quantity and
 * weight come in plain, locked, frozen and original sets. OutInFlag gives the direction, and the
 * Source and ReferenceCode fields tie the row to the document that produced it.
 */
using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models
{
    /// <summary>
    /// 库存交易记录
    /// </summary>
    public class FuturesItemTransaction : BaseTable
    {
        /// <summary>
        /// Only this key, GoodsId and StockId are Required; DeliveryOrderCode, VoyageId and
        /// VoyageCode further down are optional here.
        /// </summary>
        [MaxLength(40)]
        [Required]
        public string FuturesDeliveryOrderStockId { get; set; }
       
        [MaxLength(40)]
        [Required]
        public string GoodsId { get; set; }


        [MaxLength(40)]
        [Required]
        public string StockId { get; set; }

        [MaxLength(40)]
        public string BatchNo { get; set; }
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
        public string DeliveryOrderCode { get; set; }

        [MaxLength(40)]
        public string VoyageId { get; set; }

        /// <summary>
        /// VoyageCode and the warehouse, region and site name columns below are all optional
        /// 40-character text, and the name columns carry Display names as labels.
        /// </summary>
        [MaxLength(40)]
        public string VoyageCode { get; set; }

        /// <summary>
        /// 仓库的名称
        /// </summary>
        [Display(Name = "仓库名称")]
        [MaxLength(40)]
        public string StockName { get; set; }

        /// <summary>
        /// 区名
        /// </summary>
        [Display(Name = "区名")]
        [MaxLength(40)]
        public string RegionName { get; set; }

        /// <summary>
        /// 储位
        /// </summary>
        [Display(Name = "储位")]
        [MaxLength(40)]
        public string SiteName { get; set; }




        /// <summary>
        /// Counts are int and weights decimal in every group, and nothing in the class ties Qty to
        /// the weights or to UnitConvert.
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
        public int OriginalQty { get; set; }

        public decimal OriginalGrossWeight { get; set; }
        public decimal OriginalNetWeight { get; set; }

        public OutInFlag OutInFlag { get; set; }



        [Required]
        public string Unit { get; set; }
        public decimal UnitConvert { get; set; }

        public decimal UnitConvertG { get; set; }
        /// <summary>
        /// SourceType, SourceId, SourceCode and SourceRowNo together identify the originating
        /// document row, and each is optional and capped at 40 characters.
        /// </summary>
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
        /// Memo carries no length annotation, unlike the other text columns here.
        /// </summary>
        public string Memo { get; set; }
    }
}
