namespace MelsaZo.Models.Basic.ContractItems
{
    /// <summary>
    /// 费用类别
    /// </summary>
    public enum FeeCategory
    {
        /// <summary>
        /// Starts at 1, so a default 0 is not a defined member. ContractItem.FeeCategory is a
        /// string, not this enum.
        /// </summary>
        Unloading = 1,//装卸费
        CustomsAgent = 2,//代理报关
        BondedGoodsSupervision = 3,//保税监管
        Storage = 4,//仓储费
        Delivery = 5,//运输费
        Repackaging = 6,//打灰费
    }

    /// <summary>
    /// 货物形态
    /// </summary>
    public enum CargoShape
    {
        /// <summary>
        /// None is 0, so an unset field reads as None.
        /// </summary>
        None = 0,
        BALES = 1,//捆
        REELS = 2//卷
    }

    /// <summary>
    /// 计费单位
    /// </summary>
    public enum ChargeUnit
    {
        /// <summary>
        /// No member for 0, so a default ChargeUnit is undefined.
        /// </summary>
        GrossWeight = 1,//毛重
        NetWeight = 2,//净重
        CargoValue = 3,//数量
        Votes = 4//票
    }

    /// <summary>
    /// 交货方式
    /// </summary>
    public enum DeliveryMode
    {
        /// <summary>
        /// The default 0 reads as None.
        /// </summary>
        None = 0,
        Truck = 1,//陆运
        Barge = 2,//自驳
        Container = 3//集装箱
    }

    /// <summary>
    /// 合同项类别
    /// </summary>
    public enum ItemType
    {
        /// <summary>
        /// Starts at 1; a zero-valued ItemType has no name.
        /// </summary>
        Container = 1,//集装箱类
        BigWheel = 2,//大件设备类
        Miscellaneous = 3//散杂货类
    }
}
