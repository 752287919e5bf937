namespace Zalvotia.Ics.Production.Enums
{
    /// <summary>
    /// 构件生产订单状态
    /// </summary>
    public enum ProductionOrderState
    {
        /// <summary>
        /// 未开始
        /// </summary>
        NONE,

        /// <summary>
        /// 生产中
        /// </summary>
        PRODUCING,

        /// <summary>
        /// 已完成
        /// </summary>
        FINISHED
    }
}
