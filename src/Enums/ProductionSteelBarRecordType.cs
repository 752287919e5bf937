namespace Zalvotia.Ics.Production.Enums
{
    /// <summary>
    /// 钢筋记录类型
    /// </summary>
    public enum ProductionSteelBarRecordType
    {
        /// <summary>
        /// 保护层厚度
        /// </summary>
        THICKNESS,

        /// <summary>
        /// 钢筋间距
        /// </summary>
        SPACING
    }
}
