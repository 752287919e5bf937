namespace Zalvotia.Ics.Production.Enums
{
    /// <summary>
    /// 组件生产阶段，由 ProductionComponent.GetCurrentState() 从各标志推出
    /// </summary>
    public enum ProductionComponentCurrentState
    {
        /// <summary>
        /// 未开始
        /// </summary>
        NONE,

        /// <summary>
        /// 计划编排-排单
        /// </summary>
        PLAN,

        /// <summary>
        /// 钢筋绑扎
        /// </summary>
        PRODUCE_BINDING,

        /// <summary>
        /// 钢筋绑扎完成
        /// </summary>
        PRODUCE_BINDING_ENDED,

        /// <summary>
        /// 高框架拆模-框架拆模开始
        /// </summary>
        PRODUCE_CUT_FRAMEWORK_BENT,

        /// <summary>
        /// 高框架拆模-框架拆模完成
        /// </summary>
        PRODUCE_CUT_FRAMEWORK_BENT_ENDED,

        /// <summary>
        /// 浇筑命令编排
        /// </summary>
        PLAN_POURING_ORDER,

        /// <summary>
        /// 浇筑命令开始
        /// </summary>
        BEGIN_POURING_ORDER,

        /// <summary>
        /// 浇筑命令结束
        /// </summary>
        ENDED_POURING_ORDER,

        /// <summary>
        /// 浇筑完成
        /// </summary>
        POURING_ENDED,

        /// <summary>
        /// 高压蒸养-蒸养开始
        /// </summary>
        SPRAY_CURING,

        /// <summary>
        /// 高压蒸养-蒸养结束
        /// </summary>
        SPRAY_CURING_ENDED,

        /// <summary>
        /// 已入库
        /// </summary>
        IN_STORAGEED,

        /// <summary>
        /// 出库计划
        /// </summary>
        OUT_STORAGE_PLAN,

        /// <summary>
        /// 已出库
        /// </summary>
        OUT_STORAGEED
    }
}
