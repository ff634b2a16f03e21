/*
 * Holds the balance of one stock entry that ties three records together: a customs stock record, a
 * warehouse-level goods stock and an ownership share. Each is linked by a Required 40-character
 * key and a JsonIgnore'd virtual navigation. The row also carries a Required sale contract number,
 * clearance code and entry code, plus an optional source type and ID. It ends with the available,
 * locked, frozen and original quantity and weight sets.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
    /// <summary>
    /// 期货件包
    /// </summary>
    public class FuturesPackStock : BaseTable
    {

        [Display(Name = "货物报关库存ID")]
        [MaxLength(40)]
        [Required]
        public string CustomsStockId { get; set; }

        /// <summary>
        /// JsonIgnore keeps each related record out of JSON output, leaving only the ID column just
        /// above it.
        /// </summary>
        [JsonIgnore]
        public virtual CustomsStock CustomsStock { get; set; }


        [Display(Name = "货物库存ID")]
        [MaxLength(40)]
        [Required]
        public string FuturesItemStockId { get; set; }

        [JsonIgnore]
        public virtual FuturesItemStock FuturesItemStock { get; set; }



        [Display(Name = "货物货权ID")]
        [MaxLength(40)]
        [Required]
        public string FuturesOwnershipStockId { get; set; }

        [JsonIgnore]
        public virtual FuturesOwnershipStock FuturesOwnershipStock { get; set; }


        [MaxLength(40)]
        [Required]
        [Display(Name = "外贸合同号")]
        public string SaleContractNo { get; set; }

        [MaxLength(40)]
        [Required]
        [Display(Name = "报关单号")]
        public string ClearanceCode { get; set; }


        [Required]
        [MaxLength(40)]
        [Display(Name = "仓单编号")]
        public string Code { get; set; }


        /// <summary>
        /// FromType and FromId are optional here, unlike the source-log classes, where the same
        /// pair is Required.
        /// </summary>
        [MaxLength(40)]
        [Display(Name = "库存来源类型")]
        public string FromType { get; set; }
        [MaxLength(40)]
        [Display(Name = "库存来源单据明细ID")]
        public string FromId { get; set; }

        /// <summary>
        /// Per the Display names, the plain and locked weights in this class are quality-inspection
        /// (质检) weights rather than the plain weights used on the other stock classes.
        /// </summary>
        [Display(Name = "可用数量")]
        public int Qty { get; set; }

        [Display(Name = "锁定数量")]
        public int LockQty { get; set; }
        [Display(Name = "质检毛重")]
        public decimal GrossWeight { get; set; }
        [Display(Name = "质检净重")]
        public decimal NetWeight { get; set; }
        [Display(Name = "锁定质检毛重")]
        public decimal LockGrossWeight { get; set; }
        [Display(Name = "锁定质检净重")]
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
        /// This class has no Unit column; only the two ratio columns are stored.
        /// </summary>
        [Display(Name = "件包比例")]
        public decimal UnitConvert { get; set; }


        [Display(Name = "件包比例-毛重")]
        public decimal UnitConvertG { get; set; }
    }
}
