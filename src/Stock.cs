namespace MelsaZo.Models
{
    /// <summary>
    /// 仓库
    /// </summary>
    public class Stock : BaseTable
    {
    }
}
