using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models
{
    /// <summary>
    /// Flat customs report row keyed by a Guid. Nearly every field is nullable because the row is
    /// filled in as each clearance step is reached.
    /// </summary>
    public class CustomsList
    {

        /// <summary>
        /// Report rows have their own Guid key and do not use BaseTable.
        /// </summary>
        [Key]
        public Guid ID { get; set; }

        //摘要:
        ///     申报类型P:提单 B:保单
        public string ClearanceType { get; set; }

        //
        // 摘要:
        //     报关日期
        public DateTime? ClearanceDate { get; set; }

        //
        // 摘要:
        //     提单号
        public string Code { get; set; }

        //
        // 摘要:
        //     客户名称
        public string UserName { get; set; }
        //
        // 摘要:
        //     入库日期
        public DateTime? ReceivingDate { get; set; }

        //
        // 摘要:
        //     商检换单日期
        public DateTime? CustomsReceiveDate { get; set; }

        //
        // 摘要:
        //     抵库时间
        public DateTime? ArriveTime { get; set; }

        //
        // 摘要:
        //     船舶名称
        public string VoyageName { get; set; }

        //
        // 摘要:
        //     航次编号
        public string VoyageCode { get; set; }


        //
        // 摘要:
        //     交货单
        public string DeliveryOrderCode { get; set; }

        //
        // 摘要:
        //     报关合同号
        public string SaleContractNo { get; set; }
        //
        // 摘要:
        //     合同日期
        public DateTime? ContractDate { get; set; }

        //
        // 摘要:
        //     件数
        public int? Qty { get; set; }

        //
        // 摘要:
        //     毛重
        public decimal? GrossWeight { get; set; }

        //
        // 摘要:
        //     净重
        public decimal? NetWeight { get; set; }
        //
        // 摘要:
        //     单位价
        public decimal? Price { get; set; }
        //
        // 摘要:
        //     总价
        public decimal? Amount { get; set; }
        //
        // 摘要:
        //     商品名称
        public string GoodsBrand { get; set; }
        //
        // 摘要:
        //     货物名称
        public string CnName { get; set; }

        //
        // 摘要:
        //     提货委托公司
        public string CustomerName { get; set; }

        //
        // 摘要:
        //     报关行
        public string CustomerAgent { get; set; }


        //
        // 摘要:
        //     贸易方式
        public string TradeType { get; set; }
        //
        // 摘要:
        //     贸易账册
        public string BookNo { get; set; }

        //
        // 摘要:
        //     关税完税价格
        public decimal? CustomsPricing { get; set; }
        //
        // 摘要:
        //     增值税发票日期
        public DateTime? VATInvoiceDate { get; set; }
        //
        // 摘要:
        //     已核销
        public string VATApplied { get; set; }
        //
        // 摘要:
        //     增值税金额
        public decimal? AmountOfVAT { get; set; }
        //
        // 摘要:
        //     关税滞纳金/日
        public DateTime? LateDate { get; set; }
        //
        // 摘要:
        //     关税入库日
        public DateTime? PaymentDate { get; set; }
        //
        // 摘要:
        //     BP费
        public decimal? BPFee { get; set; }
        //
        // 摘要:
        //     BP交单日
        public DateTime? BPFeePayDate { get; set; }

        //
        // 摘要:
        //     服务报关行
        public string CustomsAgent { get; set; }
        //
        // 摘要:
        //     BP收据回执时间        
        public DateTime? BPFeeReceiveDate { get; set; }

        //
        // 摘要:
        //     BP交客户时间        
        public DateTime? BPFeeSendDate { get; set; }

        //
        // 摘要:
        //     BP快递单号
        public string BPFeeEMS { get; set; }

        //
        // 摘要:
        //     BP客户签收单        
        public string BPFeeSignCode { get; set; }

        //
        // 摘要:
        //     BP客户签收时间        
        public string BPFeeSignDate { get; set; }


        //
        // 摘要:
        //     进口报关单号
        public string ClearanceCode { get; set; }

        //
        // 摘要:
        //     增值税接单日期
        public DateTime? VATReceivingDate { get; set; }

        //
        // 摘要:
        //     增值税交单日期
        public DateTime? VATExportDate { get; set; }

        //
        // 摘要:
        //     增值税快递单号
        public string VATExpressCode { get; set; }

        //
        // 摘要:
        //     增值税收据        
        public string VATReceiptNo { get; set; }

        //
        // 摘要:
        //     增值税天津收据日期        
        public string VATReceiptDate { get; set; }

        //
        // 摘要:
        //     换单商检日期        
        public DateTime? CustomsReceiveDate2 { get; set; }

        //
        // 摘要:
        //     海关EMS日期        
        public DateTime? CustomsExpressDate { get; set; }

        //
        // 摘要:
        //     海关EMS单号        
        public string CustomsExpressCode { get; set; }

        //
        // 摘要:
        //     报关收据        
        public string CustomsReceivedCode { get; set; }

        //
        // 摘要:
        //     客户收到报关单        
        public string CustomsReceiptDate { get; set; }

        //
        // 摘要:
        //     客户接单日期
        public DateTime? CreateTime { get; set; }
        //
        // 摘要:
        //     关税税额
        public decimal? Tariff { get; set; }

        //
        // 摘要:
        //     运输方式
        public string TransModeName { get; set; }          
        //
        // 摘要:
        //     目的港口
        public string DestinationPortName { get; set; }
        //
        // 摘要:
        //     木浆品种
        public string WoodPulpTypeName { get; set; }
    }
}
