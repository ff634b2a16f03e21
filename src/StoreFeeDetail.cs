using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
    /// <summary>
    /// 流水表
    /// </summary>
    public class StoreFeeDetail : BaseTable
    {
        /// <summary>
        /// 堆存费Id
        /// </summary>
        [Required]
        public string StoreFeeId { get; set; }

        /// <summary>
        /// 堆存费
        /// </summary>
        [JsonIgnore]
        public virtual StoreFee StoreFee { get; set; }

        /// <summary>
        /// 费用类型Id
        /// </summary>
        public string CostId { get; set; }

        /// <summary>
        /// 费用归属方
        /// </summary>
        public string OwnerCustomerId { get; set; }

        /// <summary>
        /// 费用日期
        /// </summary>
        public DateTime FeeDate { get; set; }

        /// <summary>
        /// 费用来源
        /// </summary>
        public int FromSource { get; set; }

        /// <summary>
        /// 出库数量
        /// </summary>
        public decimal OutQty { get; set; }

        /// <summary>
        /// 调拨出数量
        /// </summary>
        public decimal TransferQty { get; set; }

        /// <summary>
        /// 计费数量
        /// </summary>
        public decimal FeeQty { get; set; }

        /// <summary>
        /// 预计卸船量
        /// </summary>
        public decimal InPreUnload { get; set; }

        /// <summary>
        /// 调拨入
        /// </summary>
        public decimal InTransfer { get; set; }

        /// <summary>
        /// 毛重
        /// </summary>
        public decimal? GrossWeight { get; set; }

        /// <summary>
        /// 净重
        /// </summary>
        public decimal? NetWeight { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string UnitType { get; set; }

        /// <summary>
        /// 合同号
        /// </summary>
        public string ContractId { get; set; }

        /// <summary>
        /// 合同细则
        /// </summary>
        public string ContractDetailID { get; set; }

        /// <summary>
        /// 客户调拨No.
        /// </summary>
        public string TransferDO { get; set; }

        /// <summary>
        /// 初始时间 前端传递初始时间
        /// </summary>
        public DateTime SettleDate { get; set; }

        /// <summary>
        /// 不含税单价
        /// </summary>
        public decimal NoTaxPrice { get; set; }

        /// <summary>
        /// 含税单价
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 存储天数：开始时间和出库+一天
        /// </summary>
        public int StoreDay { get; set; }

        /// <summary>
        /// 税
        /// </summary>
        public decimal Tax { get; set; }

        /// <summary>
        /// WMS库只有保存字段，新加字段代表是否到审核阶段生成临时数据/不用于页面查询操作
        /// </summary>
        public int Status { get; set; }
    }
}
