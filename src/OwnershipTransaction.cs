using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models
{
    /// <summary>
    /// WMS-货权账操作记录
    /// </summary>
    public class OwnershipTransaction : BaseTable
    {
        /// <summary>
        /// 航次提单关联标识
        /// </summary>
        [MaxLength(40)]
        [Required]
        public string DeliveryOrderStockId { get; set; }

        /// <summary>
        /// 货物标识
        /// </summary>
        [MaxLength(40)]
        public string GoodsId { get; set; }

        /// <summary>
        /// 客户Id
        /// </summary>
        [MaxLength(40)]
        [Required]
        public string CustomerId { get; set; }

        /// <summary>
        /// 货物名称
        /// </summary>
        [Display(Name = "货物名称")]
        public string GoodsCNName { get; set; }

        /// <summary>
        /// 品牌
        /// </summary>
        [Display(Name = "品牌")]
        public string Brand { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        [Display(Name = "规格")]
        public string Specification { get; set; }

        /// <summary>
        /// 提单号
        /// </summary>
        public string DeliveryOrderCode { get; set; }

        /// <summary>
        /// 航次标识
        /// </summary>
        [MaxLength(40)]
        public string VoyageId { get; set; }

        /// <summary>
        /// 航次代码
        /// </summary>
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
        /// 件数
        /// </summary>
        public int Qty { get; set; }

        /// <summary>
        /// 锁定件数
        /// </summary>
        public int LockQty { get; set; }

        /// <summary>
        /// 毛重
        /// </summary>
        public decimal GrossWeight { get; set; }

        /// <summary>
        /// 净重
        /// </summary>
        public decimal NetWeight { get; set; }

        /// <summary>
        /// 锁定毛重
        /// </summary>
        public decimal LockGrossWeight { get; set; }

        /// <summary>
        /// 锁定净重
        /// </summary>
        public decimal LockNetWeight { get; set; }

        /// <summary>
        /// 仓库标识
        /// </summary>
        [MaxLength(40)]
        public string StockId { get; set; }

        /// <summary>
        /// 计量单位
        /// </summary>
        [MaxLength(40)]
        public string Unit { get; set; }

        /// <summary>
        /// 单位转换系数，此值乘件数就是转换后的数量
        /// </summary>
        public int UnitConvert { get; set; }

        /// <summary>
        /// 0:出库1:入库，必须字段
        /// </summary>
        public OutInFlag OutInFlag { get; set; }

        /// <summary>
        /// 操作源类型，用于关联源单据，如：Load,OutPort,TransferIn,TransferOut,ChangeOwnerOut分别代表作业指令申报入库、作业指令申报出库、库内转移入、库内转移出、货物转移出
        /// </summary>
        [MaxLength(40)]
        public string SourceType { get; set; }

        /// <summary>
        /// 操作源标识，用于关联源单据，如：二联单、放货单、库内转移单、货物移交单等等此处存入相关单据Id
        /// </summary>
        [MaxLength(40)]
        public string SourceId { get; set; }

        /// <summary>
        /// 源单据号
        /// </summary>
        [MaxLength(40)]
        public string SourceCode { get; set; }


        /// <summary>
        /// 源单据明细序号，用于需要相关单据体时查找具体的行，仅源单据及其子表，及货物入库出库方式才会用到，文字类型便于相关表增加其他字段进入明细查找
        /// </summary>
        [MaxLength(40)]
        public string SourceRowNo { get; set; }

        /// <summary>
        /// 一般来源业务的单号，目前此字段库内转移和货物转移有用，用于无配载时，业务代码
        /// </summary>
        [MaxLength(40)]
        public string ReferenceCode { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
    }
}
