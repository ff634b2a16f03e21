/*
 * Fee row attached to an unload by the required UnloadId, with its Unload reference kept out of
 * JSON.
 */
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models
{
    /// <summary>
    /// 卸车费用
    /// </summary>
    public class UnloadFee : BaseTable
    {
        /// <summary>
        ///卸车主表
        /// </summary>
        [MaxLength(40), Required]
        public string UnloadId { get; set; }
        [JsonIgnore]
        public virtual Unload Unload { get; set; }
    }
}
