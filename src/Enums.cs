namespace MelsaZo.Models
{
    #region 报表定义
    /// <summary>
    /// Stored as the integer values shown, so the numbers must not change.
    /// </summary>
    public enum RunType
    {
        Manual = 0,//手动
        Auto = 1//定时

    }
    /// <summary>
    /// Existing rows hold these integers; reordering would change their meaning.
    /// </summary>
    public enum TableType
    {
        View = 0,//视图
        Function = 1,//函数
        StoreProcudure = 2//存储过程
    }
    /// <summary>
    /// Kept separate from ContractItems.FeeCategory, whose Storage has the value 4.
    /// </summary>
    public enum FeeType
    {
        Service = 0,//服务费
        Storage = 1//仓储费
    }
    #endregion

}
