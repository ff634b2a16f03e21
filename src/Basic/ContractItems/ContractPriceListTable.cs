namespace MelsaZo.Models.Basic.ContractItems
{
    /// <summary>
    /// 价格表基础类
    /// </summary>
    public class ContractPriceListTable : BaseTable
    {
        /// <summary>
        /// 合同项ID
        /// </summary>
        [MaxLength(40)]
        public string ContractItemId { get; set; }

        /// <summary>
        /// 不含税价格
        /// </summary>
        public decimal UnTaxedPrice { get; set; }

        /// <summary>
        /// 含税价格
        /// </summary>
        public decimal TaxPrice { get; set; }

    }

    /// <summary>
    ///重量段价目表
    /// </summary>
    public class PriceListOfWeightRange : ContractPriceListTable
    {
        /// <summary>
        /// 货物单件重量
        /// </summary>
        public decimal UnitWeightOfGoods { get; set; }

        /// <summary>
        /// 提单总毛重
        /// </summary>
        public decimal GrossWeightOfBill { get; set; }

    }
    /// <summary>
    /// 效率分段价目表
    /// </summary>
    public class PriceListOUnloadingEfficiencyRange : ContractPriceListTable
    {
        /// <summary>
        /// 效率
        /// </summary>
        public decimal Efficiency { get; set; }


    }


    /// <summary>
    /// 集装箱规格价格表
    /// </summary>
    public class PriceListOfContainerSpec : ContractPriceListTable
    {
        /// <summary>
        /// 集装箱规格
        /// </summary>
        public string Specification { get; set; }
    }

    /// <summary>
    /// 工具吨位价目
    /// </summary>
    public class PriceListOfToolRange : ContractPriceListTable
    {
        /// <summary>
        /// 船舶类别
        /// </summary>
        public string ShipType { get; set; }

        /// <summary>
        /// 工具类型
        /// </summary>
        public string AerialCrane { get; set; }

        /// <summary>
        /// 纸浆价格
        /// </summary>
        public decimal PulpPrice { get; set; }
    }
}
