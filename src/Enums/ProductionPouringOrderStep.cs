namespace Zalvotia.Ics.Production.Enums
{
    /// <summary>
    /// 浇筑命令步骤
    /// </summary>
    public enum ProductionPouringOrderStep
    {
        /// <summary>
        /// 未开始
        /// </summary>
        NONE,

        /// <summary>
        /// 浇筑开始
        /// </summary>
        POURING_START,

        /// <summary>
        /// 浇筑结束
        /// </summary>
        POURING_END
    }
}
