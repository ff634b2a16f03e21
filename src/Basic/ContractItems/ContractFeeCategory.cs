namespace MelsaZo.Models.Basic.ContractItems
{
    /// <summary>
    ///费用大类
    /// </summary>
    public class ContractFeeCategory : BaseTable
    {
        /// <summary>
        /// 编码
        /// </summary>
        [MaxLength(10)]
        public string Code { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        [MaxLength(100)]
        public string Name { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public int OrderNumber { get; set; }
    }
}
