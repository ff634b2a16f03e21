using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MelsaZo.Models
{
    /// <summary>
    /// 化肥商品来源真实货权
    /// </summary>
    public class FertilizerGoodsFrom
    {

        /// <summary>
        /// 类型
        /// </summary>
        [Required]
        [Key,
        Column(Order = 1)]
        public string FromType { get; set; }

        /// <summary>
        /// 来源
        /// </summary>
        [Required]
        [Key,
        Column(Order = 2)]
        public string FromId { get; set; }

        /// <summary>
        /// 最终责任人ID
        /// </summary>
        [Required]
        public string RootOwnerId { get; set; }

        /// <summary>
        /// 最终来源类型
        /// </summary>
        [Required]
        public string RootFromId { get; set; }

        /// <summary>
        /// 最终客户Id
        /// </summary>
        [Required]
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
        public string FertilizerOwnerShipStockId { get; set; }

        /// <summary>
        /// 上级来源
        /// </summary>
        public string ParentFromId { get; set; }

    }

    /// <summary>
    /// 化肥商品来源真实货权
    /// </summary>
    public class FertilizerGoodsFromWithUnpack : FertilizerGoodsFrom
    {
        /// <summary>
        /// 唯一来源
        /// </summary>
        public string UnpackFromId { get; set; }
    }
}
