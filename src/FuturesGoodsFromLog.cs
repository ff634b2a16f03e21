using System;
using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models
{
    /// <summary>
    /// 库存来源日志
    /// </summary>
    public class FuturesGoodsFromLog : BaseTable
    {
        /// <summary>
        /// Links the source record to an ownership stock row by id only; no navigation property is
        /// declared.
        /// </summary>
        [Display(Name = "货物货权ID")]
        [MaxLength(40)]
        [Required]
        public string FuturesOwnershipStockId { get; set; }

        /// <summary>
        /// VoyageId, GoodsId and DeliveryOrderCode carry no length limit here, unlike the
        /// 40-character ids in the transaction classes.
        /// </summary>
        public string VoyageId { get; set; }




        /// <summary>
        /// 货物ID
        /// </summary>
        public string GoodsId { get; set; }


        /// <summary>
        /// 货权所有者的提单
        /// </summary>
        public string DeliveryOrderCode { get; set; }
        /// <summary>
        /// 入库时间
        /// </summary>
        public DateTime? InTime { get; set; }
        /// <summary>
        /// 库存来源类型
        /// </summary>
        [MaxLength(40)]
        [Required]
        public string FromType { get; set; }

        /// <summary>
        /// 库存来源ID
        /// </summary>
        [MaxLength(40)]
        [Required]
        public string FromId { get; set; }

        //父来源的类型 表示该库存分组的来源历史类型
        // 比如第一级来源是出库 那么该属性就是出库
        //如果是第二级那么该属性就是入库或移库
        [MaxLength(40)]
        public string ParentFromType { get; set; }

        //父来源的ID 表示该库存分组的来源历史ID
        [MaxLength(40)]
        public string ParentFromId { get; set; }



    }
}
