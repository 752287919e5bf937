namespace Zalvotia.Ics.Production.Enums
{
    /// <summary>
    /// 钢筋方向
    /// </summary>
    public enum ProductionSteelBarRecordDetailDirection
    {
        /// <summary>
        /// 横向
        /// </summary>
        HORIZONTAL,

        /// <summary>
        /// 纵向
        /// </summary>
        VERTICAL
    }
}
