/*
 * Detail row of a futures application. FuturesApplyId ties it to its header and ItemStockId to one
 * item stock record, and the row carries quantity, gross and net weight, unit, the two package
 * ratios and a memo. Both ids are required strings of at most 40 characters, which DataAnnotations
 * validation enforces. Their virtual navigation properties are hidden from JSON, so serialized
 * rows carry only the ids.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
    /// <summary>
    /// 期货申请从档
    /// </summary>
    public class FuturesApplyDetail : BaseTable
    {
        #region 数据库字段

        /// <summary>
        /// 主档ID
        /// </summary>
        [MaxLength(40)]
        [Required]
        [Display(Name = "主档ID")]
        public string FuturesApplyId { get; set; }

        /// <summary>
        /// 对应主表对象
        /// </summary>
        [JsonIgnore]
        public virtual FuturesApply FuturesApply { get; set; }

        /// <summary>
        /// 单据状态
        /// </summary>
        [Display(Name = "单据状态")]
        public DocumentStatus Status { get; set; }

        /// <summary>
        /// 行号
        /// </summary>
        [Display(Name = "行号")]
        public int RowNo { get; set; }

        /// <summary>
        /// 货物库存ID
        /// </summary>
        [Required]
        [MaxLength(40)]
        [Display(Name = "货物库存ID")]
        public string ItemStockId { get; set; }

        /// <summary>
        /// Navigation to the referenced stock record. JsonIgnore keeps it out of System.Text.Json
        /// output, so a serialized row exposes only ItemStockId, and a client sends the id rather
        /// than a nested object.
        /// </summary>
        [JsonIgnore]
        public virtual ItemStock ItemStock { get; set; }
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
