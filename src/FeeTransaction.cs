using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
    /// <summary>
    /// 费用流水
    /// </summary>
    public class FeeTransaction : BaseTable
    {

        /// <summary>
        /// 提单号
        /// </summary>
        [Required]
        public string DeliveryOrderCode { get; set; }

        /// <summary>
        /// 航次Id
        /// </summary>
        [Required]
        public string VoyageId { get; set; }

        /// <summary>
        /// 客户费用归属方
        /// </summary>
        [Required]
        public string CustomerId { get; set; }

        /// <summary>
        /// 货权Id
        /// </summary>
        public string OwnerCustomerId { get; set; }

        /// <summary>
        /// 物标
        /// </summary>
        public string GoodsId { get; set; }

        /// <summary>
        /// 费用类型
        /// </summary>
        [Required]
        public string CostId { get; set; }

        /// <summary>
        /// 费用发生时间,主要用于海关申报
        /// </summary>
        public DateTime FeeDate { get; set; }

        /// <summary>
        /// 源类型
        /// </summary>
        public string SourceType { get; set; }

        /// <summary>
        /// 源标识
        /// </summary>
        public string SourceId { get; set; }

        /// <summary>
        /// 源单据号
        /// </summary>
        public string SourceCode { get; set; }

        /// <summary>
        /// 源明细标识
        /// </summary>
        public string SourceRowId { get; set; }

        /// <summary>
        /// SP进库存未计算0 代表未收费的 1 已经收过费2 忽略此笔 目的是防止重复收费,因为没有费用登记所以只能用这种土办法了SP不相加 防止未登记收费不能控制加载费用
        /// </summary>
        public int FromSource { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 计费数量
        /// </summary>
        public decimal FeeQty { get; set; }

        /// <summary>
        /// 毛重
        /// </summary>
        public decimal GrossWeight { get; set; }

        /// <summary>
        /// 净重
        /// </summary>
        public decimal NetWeight { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string UnitType { get; set; }

        /// <summary>
        /// WMS库全字段，堆存费仓储费用金额计算单价
        /// </summary>
        public string ContractId { get; set; }

        /// <summary>
        /// WMS库全字段，堆存费仓储费用金额计算单价
        /// </summary>
        public string ContractDetailID { get; set; }

        /// <summary>
        /// WMS库全字段，计算堆存费结算开始时间
        /// </summary>
        public DateTime SettleDate { get; set; }

        /// <summary>
        /// 不含税价
        /// </summary>
        public decimal? NoTaxPrice { get; set; }

        /// <summary>
        /// 含税价
        /// </summary>
        public decimal? Price { get; set; }

        /// <summary>
        /// 税
        /// </summary>
        public decimal? Tax { get; set; }

    }
}
