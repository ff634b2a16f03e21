/*
 * Header of a futures delivery document. It names the customer, voyage, delivery order, sale
 * contract and customs clearance, points at one futures ownership stock record, and records
 * delivery time, status, memo and totals. Quantity and weights appear twice, as futures figures
 * and as Original spot figures, alongside the unit and the two package ratios. Detail rows hang
 * off FuturesDeliveryDetails. Their back-reference is hidden from JSON while this list is not, so
 * serializing a header emits its rows without looping back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
    public partial class FuturesDelivery : BaseTable, IDocument<FuturesDelivery>, IWorkForm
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
        /// 客户Id
        /// </summary>
        [MaxLength(40)]
        [Required]
        [Display(Name = "客户ID")]
        public string CustomerId { get; set; }

        /// <summary>
        /// The Customer navigation is excluded from JSON, and only CustomerId is serialized.
        /// </summary>
        [JsonIgnore]
        public virtual Customer Customer { get; set; }
        /// <summary>
        /// Optional id with an 80-character limit, wider than the 40 used by the other keys here.
        /// No navigation property is declared for it.
        /// </summary>
        [MaxLength(80)]
        public string FuturesOwnershipFromId { get; set; }
        /// <summary>
        /// Required id with no navigation property, so nothing in this class fixes which table it
        /// points into.
        /// </summary>
        [MaxLength(40)]
        [Required]
        public string FromId { get; set; }
        /// <summary>
        /// Kept as free text of up to 40 characters with no enum behind it, so any check that the
        /// value is a known kind happens outside this class.
        /// </summary>
        [MaxLength(40)]
        [Required]
        public string FromType { get; set; }
        /// <summary>
        /// 航次Id
        /// </summary>
        [MaxLength(40)]
        [Required]
        public string VoyageId { get; set; }
        
        [JsonIgnore]
        public virtual Voyage Voyage { get; set; }
        /// <summary>
        /// Required, but it has no Display name, so validation messages show the property name
        /// instead of a label.
        /// </summary>
        [MaxLength(40)]
        [Required]
        public string DeliveryOrderCode { get; set; }

        /// <summary>
        /// 外贸合同号
        /// </summary>
        [MaxLength(40)]
        [Required]
        [Display(Name = "外贸合同号")]
        public string SaleContractNo { get; set; }

        /// <summary>
        /// 报关单号
        /// </summary>
        [MaxLength(40)]
        [Required]
        [Display(Name = "报关单号")]
        public string ClearanceCode { get; set; }
        
        /// <summary>
        /// 货权库存ID
        /// </summary>
        [MaxLength(40)]
        [Required]
        [Display(Name = "货权库存ID")]
        public string FuturesOwnershipStockId { get; set; }

        /// <summary>
        /// The ownership stock navigation is hidden from JSON, and the required
        /// FuturesOwnershipStockId is the serialized link.
        /// </summary>
        [JsonIgnore]
        public virtual FuturesOwnershipStock FuturesOwnershipStock { get; set; }
        /// <summary>
        /// 交割时间
        /// </summary>
        [Display(Name = "交割时间")]
        public DateTime DeliveryTime { get; set; }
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
        /// 期货交割明细
        /// </summary>
        public virtual List<FuturesDeliveryDetail> FuturesDeliveryDetails { get; set; }
    }
}
