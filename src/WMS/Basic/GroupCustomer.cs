/*
 * A customer record holds a display name, a customer type of at most two characters and a remark.
 * UI labels come from DisplayName on Name and from Display(Name) on the other two fields.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace MelsaZo.Models.WMS.Basic
{
    public class GroupCustomer : BaseTable
    {
       /// <summary>
        /// 客户名称
        /// </summary>
        [DisplayName("客户名称")]
        public string Name { get; set; }
        /// <summary>
        /// 客户类型
        /// </summary>
        [Display(Name = "客户类型")]
        [MaxLength(2)]
        public string CustomerType { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Display(Name = "备注")]
        public string Remark { get; set; }
    }
}
