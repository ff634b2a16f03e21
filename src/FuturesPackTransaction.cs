/*
 * Logs one movement of a stock entry that is tied to a customs stock record, an ownership share
 * and a warehouse-level goods stock, all by Required keys. It keeps goods, voyage, customer,
 * contract and clearance details as text columns, along with four quantity and weight sets and
 * OutInFlag for direction. The Source fields name the originating document row, and
 * FromType/FromId record where the moved stock came from.
 */
using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models
{
    /// <summary>
    /// 库存交易记录
    /// </summary>
    public class FuturesPackTransaction : BaseTable
    {

        /// <summary>
        /// Unlike FuturesPackStock, this class keeps only the IDs of its related records and has no
        /// navigation properties.
        /// </summary>
        [Display(Name = "货物报关库存ID")]
        [MaxLength(40)]
        [Required]
        public string CustomsStockId { get; set; }

        [MaxLength(40)]
        [Required]
        public string FuturesOwnershipStockId { get; set; }

        [Display(Name = "货物库存ID")]
        [MaxLength(40)]
        [Required]
        public string FuturesItemStockId { get; set; }

        [MaxLength(40)]
        [Required]
        public string GoodsId { get; set; }
        /// <summary>
        /// 货物名称
        /// </summary>
        [Display(Name = "货物名称")]
        [MaxLength(200)]
        public string GoodsCNName { get; set; }

        [Display(Name = "品牌")]
        public string Brand { get; set; }

        [Display(Name = "规格")]
        public string Specification { get; set; }


        /// <summary>
        /// DeliveryOrderCode, VoyageId and VoyageCode are Required here, whereas
        /// FuturesItemTransaction leaves the same columns optional.
        /// </summary>
        [MaxLength(40)]
        [Required]
        public string DeliveryOrderCode { get; set; }

        [MaxLength(40)]
        [Required]
        public string VoyageId { get; set; }

        [MaxLength(40)]
        [Required]
        public string VoyageCode { get; set; }

         /// <summary>
         /// Among the customer fields only CustomerId is Required, and the English and Chinese
         /// names have no length limit.
         /// </summary>
         [MaxLength(40)]
        [Required]
        public string CustomerId { get; set; }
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
        /// Code and SaleContractNo are optional in this log although both are Required on
        /// FuturesPackStock; ClearanceCode is Required in both.
        /// </summary>
        [MaxLength(40)]
        [Display(Name = "仓单编号")]
        public string Code { get; set; }
        [MaxLength(40)]
        [Display(Name = "外贸合同号")]
        public string SaleContractNo { get; set; }

        [MaxLength(40)]
        [Required]
        [Display(Name = "报关单号")]
        public string ClearanceCode { get; set; }
        /// <summary>
        /// Counts are int and weights decimal, matching the same-named columns on FuturesPackStock.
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
        /// The trailing comment lists three kinds of source for FromType (inbound, transfer and
        /// outbound), but nothing in the class restricts it to those.
        /// </summary>
        [MaxLength(40)]
        public string FromType { get; set; }//需要移出的来源3种 入库 ，移库 and 出库
        [MaxLength(40)]
        public string FromId { get; set; }
        public string Memo { get; set; }
        /// <summary>
        /// There is no Unit column here, matching FuturesPackStock, which also stores only the two
        /// ratios.
        /// </summary>
        public decimal UnitConvert { get; set; }


        public decimal UnitConvertG { get; set; }
    }
}
