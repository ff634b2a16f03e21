namespace MelsaZo.Models
{
    /// <summary>
    /// 客户
    /// </summary>
    public class Customer : BaseTable
    {
    }
}
