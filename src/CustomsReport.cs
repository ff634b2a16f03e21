using System;
using System.Security.Policy;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models
{
    /// <summary>
    /// Flat report row that pairs one import record with its outbound pickup; the Out* fields stay
    /// null until a pickup exists.
    /// </summary>
    public class CustomsReport
    {

        /// <summary>
        /// Guid key for the report row, separate from BaseTable ids.
        /// </summary>
        [Key]
        public Guid ID { get; set; }
        //
        // 摘要:
        //     订舱申请时间
        public DateTime? InApplyTime { get; set; }
        //
        // 摘要:
        //     客户ID
        public string CustomerId { get; set; }
        //
        // 摘要:
        //     客户
        public string OwnerName { get; set; }
        //
        // 摘要:
        //     商品名称
        public string GoodsName { get; set; }
        //
        // 摘要:
        //     品牌
        public string Brand { get; set; }
        //
        // 摘要:
        //     原产地
        public string CountryName { get; set; }
        //
        // 摘要:
        //     船舶编号
        public string VoyageCode { get; set; }
        //
        // 摘要:
        //     船舶名称
        public string VoyageName { get; set; }
        //
        // 摘要:
        //     交货单
        public string DeliveryOrderCode { get; set; }
        //
        // 摘要:
        //     库场
        public string Location { get; set; }

        /// <summary>
        /// 进口申请单号
        /// </summary>            
        public string InApplyCode { get; set; }
        /// <summary>
        /// 入库单号
        /// </summary>            
        public string InCode { get; set; }
        /// <summary>
        /// 代理公司
        /// </summary>            
        public string InAgentCustomer { get; set; }
        /// <summary>
        /// 入库日期
        /// </summary>            
        public DateTime? InDate { get; set; }
        /// <summary>
        /// 进口数量
        /// </summary>            
        public int? InQty { get; set; }
        /// <summary>
        /// 进口毛重
        /// </summary>            
        public decimal? InGrossWeight { get; set; }
        /// <summary>
        /// 进口净重
        /// </summary>            
        public decimal? InNetWeight { get; set; }
        /// <summary>
        /// 进口申报单价
        /// </summary>            
        public decimal? InPrice { get; set; }
        /// <summary>
        /// 进口申报总价
        /// </summary>            

        public decimal? InAmount { get; set; }
        /// <summary>
        /// 进口报关单号
        /// </summary>            
        public string InClearanceCode { get; set; }
        /// <summary>
        /// 提货申请单号
        /// </summary>            
        public string OutApplyCode { get; set; }
        /// <summary>
        /// 提货委托公司
        /// </summary>            
        public string ReceiveCustomer { get; set; }
        /// <summary>
        /// 提货日期
        /// </summary>            
        public DateTime? OutDate { get; set; }
        /// <summary>
        /// 提货数量
        /// </summary>            
        public int? OutQty { get; set; }
        /// <summary>
        /// 提货毛重
        /// </summary>            
        public decimal? OutGrossWeight { get; set; }
        /// <summary>
        /// 提货净重
        /// </summary>            
        public decimal? OutNetWeight { get; set; }
        /// <summary>
        /// 出库申报单价
        /// </summary>            
        public decimal? OutPrice { get; set; }
        /// <summary>
        /// 出库申报总价
        /// </summary>            
        public decimal? OutAmount { get; set; }
        /// <summary>
        /// 合同号
        /// </summary>            
        public string ContractNo { get; set; }
        /// <summary>
        /// 贸易方式
        /// </summary>            
        public string TradingType { get; set; }
        /// <summary>
        /// 出库单号
        /// </summary>            
        public string OutStockCode { get; set; }
        /// <summary>
        /// 形式出口单号
        /// </summary>            
        public string ProformaExportCode { get; set; }
        /// <summary>
        /// 出口报关单号
        /// </summary>            
        public string OutClearanceCode { get; set; }
        /// <summary>
        /// 出库代理公司
        /// </summary>            
        public string OutAgentCustomer { get; set; }
        /// <summary>
        /// 出口报关日期
        /// </summary>            
        public DateTime? ClearanceDate { get; set; }
        /// <summary>
        /// 加工类贸保税状态
        /// </summary>            
        public int? BondedStatus { get; set; }
        /// <summary>
        /// Display text for BondedStatus, carried next to the code so the report needs no lookup.
        /// </summary>
        public string BondedStatusName { get; set; }
    }

}
