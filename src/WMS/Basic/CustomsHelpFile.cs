namespace MelsaZo.Models.WMS.Basic
{
    /// <summary>
    /// No length limits are declared, so all three text fields take any length.
    /// </summary>
    public class CustomsHelpFile : BaseTable
    {
        /// <summary>
        /// 说明
        /// </summary>
        public string Describe { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }
        /// <summary>
        /// 单据分类
        /// </summary>
        public string Classification { get; set; }
    }
}
