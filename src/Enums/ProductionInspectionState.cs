namespace Zalvotia.Ics.Production.Enums
{
    /// <summary>
    /// 检验的状态
    /// </summary>
    public enum ProductionInspectionState
    {
        /// <summary>
        /// 未检验
        /// </summary>
        NONE,

        /// <summary>
        /// 合格
        /// </summary>
        PASS,

        /// <summary>
        /// 不合格
        /// </summary>
        FAIL
    }
}
