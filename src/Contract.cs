namespace MelsaZo.Models
{
    /// <summary>
    /// 合同
    /// </summary>
    public class Contract : BaseTable
    {
    }
}
