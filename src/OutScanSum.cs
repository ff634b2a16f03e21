using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models
{
    /// <summary>
    /// Outbound scan summary row keyed by a Guid. The property name ViechleNo is used exactly as
    /// spelled, so any mapping has to match it.
    /// </summary>
    public class OutScanSum
    {

        /// <summary>
        /// Guid key for the summary row.
        /// </summary>
        [Key]
        public Guid Id { get; set; }

        /// <summary>
        /// 客户代码
        /// </summary>
        public string CustomerCode { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// 提货扫描日期
        /// </summary>
        public DateTime? ScanDate { get; set; }

        /// <summary>
        /// 车牌号
        /// </summary>
        public string ViechleNo { get; set; }

        /// <summary>
        /// 交货单号
        /// </summary>
        public string DeliveryOrderCode { get; set; }

        /// <summary>
        /// 客户订单号
        /// </summary>
        public string CustomerOrder { get; set; }

        /// <summary>
        /// 客户提货单号
        /// </summary>
        public string CustomerDeliveryCode { get; set; }

        /// <summary>
        /// 作业通知单号
        /// </summary>
        public string WorkNotifyCode { get; set; }

        /// <summary>
        /// 幅宽（最小值）
        /// </summary>
        public decimal? Width { get; set; }

        /// <summary>
        /// 外径（最大值）
        /// </summary>
        public decimal? Diam { get; set; }

        /// <summary>
        /// 等级
        /// </summary>
        public string Grade { get; set; }

        /// <summary>
        /// 包数
        /// </summary>
        public int? Packages { get; set; }

        /// <summary>
        /// 令数
        /// </summary>
        public decimal? Rolls { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal? Kgs { get; set; }

        /// <summary>
        /// adkg
        /// </summary>
        public decimal? Adkg { get; set; }
    }
}
