namespace MelsaZo.Models.Basic.ContractItems
{


    /// <summary>
    ///合同项
    /// </summary>
    public class ContractItem : BaseTable
    {
        /// <summary>
        /// 合同ID
        /// </summary>
        public string ContractId { get; set; }
        /// <summary>
        ///项目类别
        /// </summary>
        public ItemType ItemType { get; set; }

        /// <summary>
        ///费用类别
        /// </summary>
        public string FeeCategory { get; set; }

        /// <summary>
        ///货物形态
        /// </summary>
        public CargoShape CargoShape { get; set; }

        /// <summary>
        ///承担费用地点
        ///是否地产
        /// </summary>
        public bool IsLocalCharge { get; set; }

        /// <summary>
        ///计费单位
        /// </summary>
        public ChargeUnit ChargeUnit { get; set; }

        /// <summary>
        ///金额精度
        /// </summary>
        public int MoneyPrecision { get; set; }

        /// <summary>
        ///是否含税
        /// </summary>
        public bool TaxIncluded { get; set; }

        /// <summary>
        ///税率
        /// </summary>
        public decimal TaxRate { get; set; }

        /// <summary>
        ///不含税价格
        /// </summary>
        public decimal UntaxedPrice { get; set; }

        /// <summary>
        ///含税价格
        /// </summary>
        public decimal TaxPrice { get; set; }

        /// <summary>
        /// 交货方式
        /// </summary>
        public DeliveryMode DeliveryMode { get; set; }
    }


}
