namespace MelsaZo.Models
{
    /// <summary>
    /// 基础表：every entity row, keyed by a string ID that other rows refer to through their
    /// [MaxLength(40)] ...Id fields.
    /// </summary>
    public abstract class BaseTable
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string ID { get; set; }
    }
}
