using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Production.Plans
{
    /// <summary>
    /// 生产计划
    /// </summary>
    public class ProductionLinePlan : FullAuditedEntity<Guid>, IMultiTenant
    {
        /// <summary>
        /// 租户
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 台座编号
        /// </summary>
        public Guid? PedestalId { get; set; }
        /// <summary>
        /// 计划时间
        /// </summary>
        public DateTime PlanTime { get; set; }
        /// <summary>
        /// 构件编号数组
        /// </summary>
        [Required]
        [MaxLength(2048)]
        public string ComponentIdArr { get; set; }
        /// <summary>
        /// 构件编码数组
        /// </summary>
        [MaxLength(2048)]
        public string ComponentCodeArr { get; set; }
        /// <summary>
        /// 实体化
        /// </summary>
        protected ProductionLinePlan()
        {

        }

        /// <summary>
        /// 重写默认构造函数
        /// </summary>
        /// <param name="id"></param>
        /// <param name="tenantId"></param>
        /// <param name="pedestalId"></param>
        /// <param name="planTime"></param>
        /// <param name="componentIdArr"></param>
        /// <param name="componentCodeArr"></param>
        public ProductionLinePlan(Guid id, Guid? tenantId, Guid? pedestalId, DateTime planTime, string componentIdArr, string componentCodeArr):base(id)
        {
            // A plan covers one casting bed (PedestalId, which may be null) for one planned time.
            TenantId = tenantId;
            PedestalId = pedestalId;
            PlanTime = planTime;
            // The component ids are stored as a single string of at most 2048 characters. That
            // caps how many components fit in one plan.
            ComponentIdArr = componentIdArr;
            // The codes are also one string. They should list the same components, in the same
            // order, as ComponentIdArr.
            ComponentCodeArr = componentCodeArr;
        }
    }
}
