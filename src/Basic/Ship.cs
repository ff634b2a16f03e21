namespace MelsaZo.Models.Basic
{
    /// <summary>
    /// 船舶
    /// </summary>
    public class Ship : BaseTable
    {
        /// <summary>
        /// 官方编号
        /// </summary>
        [Required]
        [StringLength(50)]
        public string OfficialNumber { get; set; }
        /// <summary>
        /// 船名中文
        /// </summary>
        [StringLength(500)]
        public string ShipNameCn { get; set; }
        /// <summary>
        /// 船名英文
        /// </summary>
        [StringLength(500)]
        public string ShipNameEn { get; set; }
        /// <summary>
        /// 船类别
        /// </summary>
        [StringLength(50)]
        public string ShipType { get; set; }
        /// <summary>
        /// Level A
        /// </summary>
        public decimal LevelA { get; set; }
        /// <summary>
        /// Level B
        /// </summary>
        public decimal LevelB { get; set; }
        /// <summary>
        /// Level C
        /// </summary>
        public decimal LevelC { get; set; }
        /// <summary>
        /// 载重吨
        /// </summary>
        public decimal DeadWeight { get; set; }
        /// <summary>
        /// 总长
        /// </summary>
        public decimal Loa { get; set; }
        /// <summary>
        /// 型宽
        /// </summary>
        public decimal BreadthMoulded { get; set; }
        /// <summary>
        /// 船深
        /// </summary>
        public decimal DepthMoulded { get; set; }
        /// <summary>
        /// 总吨
        /// </summary>
        public decimal GrossTonnage { get; set; }
        /// <summary>
        /// 净吨
        /// </summary>
        public decimal NetTonnage { get; set; }
        /// <summary>
        /// 平均吃水
        /// </summary>
        public decimal MeanDraft { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [StringLength(500)]
        public string Remark { get; set; }
    }
}
