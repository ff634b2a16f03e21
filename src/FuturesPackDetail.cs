using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
    /// <summary>
    /// Pack detail line: it links one customs-controlled stock row to a warehouse receipt code and
    /// keeps the futures quantity and weights beside the spot figures they came from.
    /// </summary>
    public class FuturesPackDetail : BaseTable
    {
        #region 数据库字段

        /// <summary>
        /// 主档ID
        /// </summary>
        [MaxLength(40)]
        [Required]
        [Display(Name = "主档ID")]
        public string FuturesPackId { get; set; }

        /// <summary>
        /// 对应主表对象
        /// </summary>
        [JsonIgnore]
        public virtual FuturesPack FuturesPack { get; set; }

        /// <summary>
        /// 海关仓库控货单Id
        /// </summary>
        [MaxLength(40)]
        [Required]
        public string CustomsStockId { get; set; }
        /// <summary>
        /// 海关仓库控货
        /// </summary>
        public virtual CustomsStock CustomsStock { get; set; }

        /// <summary>
        /// 行号
        /// </summary>
        [Display(Name = "行号")]
        public int RowNo { get; set; }

        /// <summary>
        /// 仓单号
        /// </summary>
        [MaxLength(40)]
        [Required]
        [Display(Name = "仓单号")]
        public string PackCode { get; set; }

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

        /// <summary>
        /// 备注
        /// </summary>
        [Display(Name = "备注")]
        public string Memo { get; set; }
        #endregion

    }
}
