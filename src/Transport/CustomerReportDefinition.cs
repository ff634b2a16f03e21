using System.Text.Json.Serialization;

namespace MelsaZo.Models.Transport
{
    /// <summary>
    /// 客户报表定义
    /// </summary> 
    public class CustomerReportDefinition : BaseTable
    {
        /// <summary>
        /// 报表名字
        /// </summary>
        [MaxLength(255)]
        public string ReportName { get; set; }

        /// <summary>
        /// 目的港
        /// </summary>

        [MaxLength(100)]
        public string DestPort { get; set; }

        /// <summary>
        /// 客户列表
        /// </summary>
        public List<CustomerReportDefinitionDetail> CustomerReportDefinitionDetails { get; set; }
    }


    /// <summary>
    /// 报表定义明细
    /// </summary>
    public class CustomerReportDefinitionDetail : BaseTable
    {
        /// <summary>
        /// 报表定义ID
        /// </summary>
        [MaxLength(40)]
        public string CustomerReportDefinitionId { get; set; }

        /// <summary>
        /// 客户
        /// </summary>
        [MaxLength(40)]
        public string CustomerId { get; set; }

    }
}
