using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MelsaZo.Models
{
    /// <summary>
    /// 商品货权转移流水表（期货用）
    /// </summary>
    public class FuturesGoodsFrom
    {
        /// <summary>
        /// 交货单号
        /// </summary>
        [Required, MaxLength(200)]
        public string DeliveryOrderCode { get; set; }

        /// <summary>
        /// 航次ID
        /// </summary>
        [Required, MaxLength(200)]
        public string VoyageId { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        [Required, MaxLength(200)]
        public string GoodsId { get; set; }

        /// <summary>
        /// 来源类型
        /// </summary>
        [Required]
        [Key,
        Column(Order = 1)]
        public string FromType { get; set; }

        /// <summary>
        /// 来源Id
        /// </summary>
        [Required]
        [Key,
        Column(Order = 2),
        MaxLength(200)]
        public string FromId { get; set; }

        /// <summary>
        /// 最终拥有者
        /// </summary>
        [Required, MaxLength(200)]
        public string RootOwnerId { get; set; }

        /// <summary>
        /// 最终来源Id
        /// </summary>
        [Required, MaxLength(200)]
        public string RootFromId { get; set; }

        /// <summary>
        /// 最终客户Id
        /// </summary>
        [Required, MaxLength(200)]
        public string RootCustomerId { get; set; }

        /// <summary>
        /// 根客户中文名
        /// </summary>
        public string RootCustomerCNName { get; set; }

        /// <summary>
        /// 根客户英文名
        /// </summary>
        public string RootCustomerENName { get; set; }

        /// <summary>
        /// 所属货权ID
        /// </summary>            
        [MaxLength(200)]
        public string OwnerShipStockId { get; set; }

        /// <summary>
        /// 上级来源
        /// </summary>
        [MaxLength(200)]
        public string ParentFromId { get; set; }

        /// <summary>
        /// 来源路径
        /// </summary>
        public string FromIdPath { get; set; }

        /// <summary>
        /// 提出提单的转移单
        /// </summary>
        public string FirstTransferId { get; set; }

        /// <summary>
        /// 提出提单的转移时间
        /// </summary>
        public DateTime? FirstTransferTime { get; set; }
    }
}
