using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models
{
    /// <summary>
    /// Delivery summary row. Quantities and weights are not nullable here, so a missing total reads
    /// as zero.
    /// </summary>
    public class DeliverySum
    {
        /// <summary>
        /// id
        /// </summary>            
        [Key]
        public Guid Id { get; set; }
        /// <summary>
        /// 出库日期
        /// </summary>            
        public DateTime OutDate { get; set; }
        /// <summary>
        /// 船舶id
        /// </summary>            
        public string VoyageId { get; set; }
        /// <summary>
        /// 提单号
        /// </summary>            
        public string DeliveryOrderCode { get; set; }
        /// <summary>
        /// 商品Id
        /// </summary>            
        public string GoodsId { get; set; }
        /// <summary>
        /// 客户编号
        /// </summary>            
        public string CustomerId { get; set; }
        /// <summary>
        /// Names copied onto the row next to their ids so the summary can be shown without joins.
        /// </summary>
        public string VoyageCode { get; set; }
        public string VoyageName { get; set; }
        public string GoodsBrand { get; set; }
        public string CustomerName { get; set; }
        /// <summary>
        /// 合同号
        /// </summary>            
        public string SaleContractNo { get; set; }

        /// <summary>
        /// 海关专款号
        /// </summary>            
        public string ClearanceCode { get; set; }
        /// <summary>
        /// 进口报关单号
        /// </summary>            
        public string ClearanceInCode { get; set; }
        /// <summary>
        /// 出口报关单号
        /// </summary>            
        public string ClearanceOutCode { get; set; }
        /// <summary>
        /// 件数
        /// </summary>            
        public int Qty { get; set; }
        /// <summary>
        /// 毛重
        /// </summary>            
        public decimal GrossWeight { get; set; }
        /// <summary>
        /// 净重
        /// </summary>            
        public decimal NetWeight { get; set; }
        /// <summary>
        /// Foreign customer shown alongside CustomerName.
        /// </summary>
        public string ForeignCustomerName { get; set; }
    }
}
