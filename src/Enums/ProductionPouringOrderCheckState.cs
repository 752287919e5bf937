namespace Zalvotia.Ics.Production.Enums
{
    /// <summary>
    /// 浇筑命令审核状态
    /// </summary>
    public enum ProductionPouringOrderCheckState
    {
        /// <summary>
        /// 未审核
        /// </summary>
        NONE,

        /// <summary>
        /// 通过
        /// </summary>
        PASS,

        /// <summary>
        /// 驳回
        /// </summary>
        REJECT
    }
}
