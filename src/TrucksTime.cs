using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models
{
    /// <summary>
    /// 车辆时间报表
    /// </summary>
    public class TrucksTime
    {

        /// <summary>
        /// Truck timing report row. Most times are strings rather than DateTime, so they are shown
        /// as given and cannot be compared or sorted as times.
        /// </summary>
        [Key]
        public Guid ID { get; set; }


        /// <summary>
        /// 车牌号
        /// </summary>            
        public string TruckLicense { get; set; }
        /// <summary>
        /// 日期
        /// </summary>            
        public DateTime? TruckDate { get; set; }
        /// <summary>
        /// 进仓时间
        /// </summary>            
        public string EnteringTerminal { get; set; }
        /// <summary>
        /// 装车时间
        /// </summary>            
        public string Loading { get; set; }
        /// <summary>
        /// 完成时间
        /// </summary>            
        public string Completion { get; set; }
        /// <summary>
        /// 作业时间
        /// </summary>            
        public string WaitingTime { get; set; }
        /// <summary>
        /// 交货单
        /// </summary>            
        public string DeliveryOrderCode { get; set; }
        /// <summary>
        /// 提货公司
        /// </summary>            
        public string PickUpCompany { get; set; }
        /// <summary>
        /// 货权方
        /// </summary>            
        public string CargoOwner { get; set; }
        /// <summary>
        /// 回单号
        /// </summary>            
        public string TPTNo { get; set; }
        /// <summary>
        /// 品牌
        /// </summary>            
        public string Brand { get; set; }
        /// <summary>
        /// 提单
        /// </summary>            
        public string DeliveryNote { get; set; }
        /// <summary>
        /// 作业单号
        /// </summary>            
        public string JobNoticeID { get; set; }
        /// <summary>
        /// 件数
        /// </summary>            
        public int? DeliveredUnit { get; set; }
        /// <summary>
        /// 毛重
        /// </summary>            
        public decimal? DeliveredGrossWeight { get; set; }
        /// <summary>
        /// 净重
        /// </summary>            
        public decimal? DeliveredNetWeight { get; set; }
        /// <summary>
        /// 库场
        /// </summary>            
        public string Warehouse { get; set; }
        /// <summary>
        /// 区档
        /// </summary>            
        public string Area { get; set; }
        /// <summary>
        /// 位置
        /// </summary>            
        public string Location { get; set; }
        /// <summary>
        /// IC卡写时间
        /// </summary>            
        public DateTime? ICCardWriteTime { get; set; }
        /// <summary>
        /// 通知单时间
        /// </summary>            
        public string JobNoticeTime { get; set; }
        /// <summary>
        /// 凭条时间
        /// </summary>            
        public string WaitingOrderTime { get; set; }
    }

}
