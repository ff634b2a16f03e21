namespace MelsaZo.Models.Transport
{
    /// <summary>
    ///运输工单状态
    /// </summary>
    public enum TransportTaskStatus
    {

        /// <summary>
        /// Persisted as integers; New is the default 0 for a fresh task.
        /// </summary>
        New = 0,//新建
        Publish = 1,//发布
        Replied = 2,//回复
        Close = 3,//关闭
        Invalid = 4//无效
    }
}
