namespace MelsaZo.Models
{
    /// <summary>
    /// 运输工具
    /// </summary>
    public class TransportTool : BaseTable
    {
    }
}
