/*
 * Stores the gross weight and the bonded gross weight for one goods item on one voyage, with a
 * display label on each field.
 */
using System.ComponentModel;

namespace MelsaZo.Models.WMS.Basic
{
    public class VoyageFIE : BaseTable
    {
        [DisplayName("航次ID")]
        public string VoyageId { get; set; }
        [DisplayName("货物ID")]
        public string GoodsId { get; set; }
        /// <summary>
        /// Nullable, so an unrecorded weight stays null rather than zero.
        /// </summary>
        [DisplayName("毛重")]
        public decimal? GrossWeight { get; set; }
        [DisplayName("保税毛重")]
        public decimal? BoundGrossWeight { get; set; }
        [DisplayName("备注")]
        public string Remark { get; set; }
    }
}
