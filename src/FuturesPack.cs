/*
 * Header of a futures pack document for one customer. It records the futures application it comes
 * from (FuturesApplyId, with an optional ApplyCode), the item stock it draws on, the pack time,
 * status, memo and totals. The totals hold futures quantity and weights, an optional quality-check
 * weight, the Original spot figures, the unit and the two package ratios. Rows live in
 * FuturesPackDetails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
    public partial class FuturesPack : BaseTable, IDocument<FuturesPack>, IWorkForm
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
        /// 客户ID
        /// </summary>
        [MaxLength(40)]
        [Required]
        [Display(Name = "客户ID")]
        public string CustomerId { get; set; }

        /// <summary>
        /// Customer is reachable in code but left out of JSON output.
        /// </summary>
        [JsonIgnore]
        public virtual Customer Customer { get; set; }
        /// <summary>
        /// Optional code kept alongside the required FuturesApplyId. Nothing in this class keeps
        /// the two in step.
        /// </summary>
        [MaxLength(40)]
        public string ApplyCode { get; set; }
        /// <summary>
        /// 货物单Id
        /// </summary>
        [MaxLength(40)]
        [Required]
        public string ItemStockId { get; set; }
        /// <summary>
        /// 期货申请单id
        /// </summary>
        [MaxLength(40)]
        [Required]
        [Display(Name = "期货申请单Id")]
        public string FuturesApplyId { get; set; }

        /// <summary>
        /// The application navigation is excluded from JSON. ItemStockId above has no navigation
        /// property at all, so resolving it takes a separate lookup.
        /// </summary>
        [JsonIgnore]
        public virtual FuturesApply FuturesApply { get; set; }

        /// <summary>
        /// 形成时间
        /// </summary>
        [Display(Name = "形成时间")]
        public DateTime PackTime { get; set; }
     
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
        [Display(Name = "数量")]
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
        /// 质检重量
        /// </summary>
        [Display(Name = "质检重量")]
        public decimal? QCWeight { get; set; }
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
        #endregion

        /// <summary>
        /// 期货形成单从档
        /// </summary>
        public virtual List<FuturesPackDetail> FuturesPackDetails { get; set; }
    }
}
