namespace MelsaZo.Models
{
    /// <summary>
    /// 货物
    /// </summary>
    public class Goods : BaseTable
    {
    }
}
