namespace Zalvotia.Ics.Production.Enums
{
    /// <summary>
    /// 工序：钢筋、模型、开泵
    /// </summary>
    public enum ProductionInspectionType
    {
        /// <summary>
        /// 钢筋
        /// </summary>
        STEEL_BAR,

        /// <summary>
        /// 模型
        /// </summary>
        MODEL,

        /// <summary>
        /// 开泵
        /// </summary>
        PUMP
    }
}
