/*
 * Futures move document that records a transfer from FromStockId to ToStockId at MoveTime. It is
 * tied to a delivery order, goods, voyage and customer, and carries a move type, an optional move
 * method and a document status. Quantities come in three sets: the available quantity and weights,
 * optional Settle figures that can stay null, and the Original spot figures, plus unit and the two
 * package ratios. Unlike the delivery and pack headers, Unit is required here. DOStockId is an
 * optional link with no navigation property, and the class has no detail collection.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
    /// <summary>
    /// 期货移仓
    /// </summary>
    public partial class FuturesMove : BaseTable, IDocument<FuturesMove>, IWorkForm
    {
        #region 数据库字段

        /// <summary>
        /// 单号
        /// </summary>
        [MaxLength(40)]
        [Required]
        [Display(Name = "单号")]
        public string Code { get; set; }

        /// <summary>
        /// 提单号
        /// </summary>
        [MaxLength(40)]
        [Required]
        [Display(Name = "提单号")]
        public string DeliveryOrderCode { get; set; }

        /// <summary>
        /// 提货单库存ID
        /// </summary>
        [MaxLength(40)]
        public string DOStockId { get; set; }

        /// <summary>
        /// 货物ID
        /// </summary>
        [MaxLength(40)]
        [Required]
        [Display(Name = "货物ID")]
        public string GoodsId { get; set; }

        /// <summary>
        /// The Goods navigation is left out of JSON, so only GoodsId is serialized.
        /// </summary>
        [JsonIgnore]
        public virtual Goods Goods { get; set; }
        /// <summary>
        /// 航次Id
        /// </summary>
        [MaxLength(40)]
        [Required]
        [Display(Name = "航次ID")]
        public string VoyageId { get; set; }

        /// <summary>
        /// As with Goods, the voyage appears in JSON only through VoyageId.
        /// </summary>
        [JsonIgnore]
        public virtual Voyage Voyage { get; set; }
        /// <summary>
        /// Non-nullable enum with no Required or Display attribute. It always holds a value, which
        /// is the enum's zero member when nothing is set.
        /// </summary>
        public FuturesMoveType MoveType { get; set; }
        /// <summary>
        /// Optional free text of up to 40 characters, stored separately from the typed MoveType.
        /// </summary>
        [MaxLength(40)]
        public string MoveMethod { get; set; }
        /// <summary>
        /// 来源仓库ID
        /// </summary>
        [MaxLength(40)]
        [Required]
        [Display(Name = "来源仓库ID")]
        public string FromStockId { get; set; }

        /// <summary>
        /// 目标仓库ID
        /// </summary>
        [MaxLength(40)]
        [Required]
        [Display(Name = "目标仓库ID")]
        public string ToStockId { get; set; }

        /// <summary>
        /// 移库时间
        /// </summary>
        [Display(Name = "移库时间")]
        public DateTime MoveTime { get; set; }

        

        /// <summary>
        /// 单据状态
        /// </summary>
        [Display(Name = "单据状态")]
        public DocumentStatus Status { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Display(Name = "备注")]
        public string Memo { get; set; }


        /// <summary>
        /// 数量
        /// </summary>
        [Display(Name = "可用数量")]
        public int Qty { get; set; }

        /// <summary>
        /// 毛重
        /// </summary>
        [Display(Name = "毛重")]
        public decimal GrossWeight { get; set; }

        /// <summary>
        /// 净重
        /// </summary>
        [Display(Name = "净重")]
        public decimal NetWeight { get; set; }
         
        /// <summary>
        /// 结算数量
        /// </summary>
        [Display(Name = "结算数量")]
        public int? SettleQty { get; set; }

        /// <summary>
        /// 结算毛重
        /// </summary>
        [Display(Name = "结算毛重")]
        public decimal? SettleGrossWeight { get; set; }

        /// <summary>
        /// 结算净重
        /// </summary>
        [Display(Name = "结算净重")]
        public decimal? SettleNetWeight { get; set; }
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
        /// 单位
        /// </summary>
        [Display(Name = "单位")]
        [Required]
        public string Unit { get; set; }

        /// <summary>
        /// 件包比例
        /// </summary>
        [Display(Name = "件包比例")]
        public decimal UnitConvert { get; set; }

        /// <summary>
        /// 件包比例-毛重
        /// </summary>
        [Display(Name = "件包比例-毛重")]
        public decimal UnitConvertG { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        [MaxLength(40)]
        [Required]
        [Display(Name = "客户ID")]
        public string CustomerId { get; set; }

        /// <summary>
        /// The Customer navigation is hidden from JSON, and the required CustomerId carries the
        /// link.
        /// </summary>
        [JsonIgnore]
        public virtual Customer Customer { get; set; }
        #endregion

    }

}
