using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models
{
    /// <summary>
    /// 用於自動運行時所有SP的報錯代碼
    /// </summary>
    public class AutoRunError : BaseTable
    {
        /// <summary>
        /// 航次Id
        /// </summary>
        public string VoyageId { get; set; }
        /// <summary>
        /// 提單號
        /// </summary>
        public string DeliveryOrderCode { get; set; }

        /// <summary>
        /// 執行的sp名
        /// </summary>
        public string SPName { get; set; }

        /// <summary>
        /// 方法名稱
        /// </summary>
        public string Operation { get; set; }
        /// <summary>
        /// error
        /// </summary>
        public string Error { get; set; }
        /// <summary>
        /// 是否未被解決，0：未解決，1：已解決
        /// </summary>
        public int Status { get; set; }
    }
}
