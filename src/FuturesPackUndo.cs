/*
 * Undo record for a futures pack. It names a customer and the FuturesPack being voided, with its
 * own code, void time, status and memo, and carries no quantities or detail rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace MelsaZo.Models
{
    public partial class FuturesPackUndo : BaseTable, IDocument<FuturesPackUndo>, IWorkForm
    {
        #region 数据库字段

        /// <summary>
        /// 单号
        /// </summary>
        [MaxLength(40)]
        [Required]
        [Display(Name = "单号")]
        public string Code { get; set; }
        /// <summary>
        /// 客户ID
        /// </summary>
        [MaxLength(40)]
        [Required]
        [Display(Name = "客户ID")]
        public string CustomerId { get; set; }

        /// <summary>
        /// The Customer navigation is not serialized, but CustomerId is.
        /// </summary>
        [JsonIgnore]
        public virtual Customer Customer { get; set; }
        /// <summary>
        /// 期货形成单Id
        /// </summary>
        [MaxLength(40)]
        [Required]
        [Display(Name = "期货形成单Id")]
        public string FuturesPackId { get; set; }

        /// <summary>
        /// The pack navigation is kept out of JSON, so serializing an undo record never pulls in
        /// the whole pack and its rows.
        /// </summary>
        [JsonIgnore]
        public virtual FuturesPack FuturesPack { get; set; }
   
        /// <summary>
        /// 作废时间
        /// </summary>
        [Display(Name = "作废时间")]
        public DateTime InvalidTime { get; set; }
        /// <summary>
        /// 单据状态
        /// </summary>
        [Display(Name = "单据状态")]
        public DocumentStatus Status { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Display(Name = "备注")]
        public string Memo { get; set; }
        #endregion


    }
}
