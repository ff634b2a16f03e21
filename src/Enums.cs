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

    /// <summary>
    /// 单据状态. Starts at 1, so a document that no constructor set has no named status.
    /// </summary>
    public enum DocumentStatus
    {
        DRAFT = 1,
        草稿 = 2,
        编辑 = 3,
        Incomplete = 4//未完成
    }
    /// <summary>
    /// 编辑方式：the insert or update mode handed to a save.
    /// </summary>
    public enum EditMethod
    {
        Insert = 0,//新增
        Update = 1//修改
    }
    /// <summary>
    /// 出入库标志, 0:出库1:入库
    /// </summary>
    public enum OutInFlag
    {
        Out = 0,//出库
        In = 1//入库
    }
    /// <summary>
    /// 车型，普通车或挂车
    /// </summary>
    public enum VehicleType
    {
        Ordinary = 0,//普通车
        Trailer = 1//挂车
    }
    /// <summary>
    /// 报关类型
    /// </summary>
    public enum ClearanceType
    {
    }
    /// <summary>
    /// 计价方式
    /// </summary>
    public enum ValuationMethod
    {
    }
    /// <summary>
    /// 期货状态变更类型
    /// </summary>
    public enum FuturesStatusType
    {
    }
    /// <summary>
    /// 期货移库类型
    /// </summary>
    public enum FuturesMoveType
    {
    }

}
