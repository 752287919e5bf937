using Zalvotia.Ics.Production.Components;
using Zalvotia.Ics.Production.Enums;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Production.PouringOrders
{
    /// <summary>
    /// 生产计划审核记录
    /// </summary>
    public class ProductionPouringOrderCheckRecord : CreationAuditedEntity<Guid>, IMultiTenant
    {
        /// <summary>
        /// 租户
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 订单ID
        /// </summary>
        public Guid RecordId { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        public Guid CheckUserId { get; set; }
        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime CheckTime { get; set; }
        /// <summary>
        /// 审核状态
        /// </summary>
        public ProductionPouringOrderCheckState State { get; set; }
        /// <summary>
        /// 阶段性状态
        /// </summary>
        public ProductionPouringOrderStep Step { get; set; }

        /// <summary>
        /// 实体化
        /// </summary>
        protected ProductionPouringOrderCheckRecord()
        {

        }
        /// <summary>
        /// 重写默认构造函数
        /// </summary>
        /// <param name="id"></param>
        /// <param name="tenantId"></param>
        /// <param name="recordId"></param>
        /// <param name="checkUserId"></param>
        /// <param name="checkTime"></param>
        /// <param name="state"></param>
        /// <param name="step"></param>
        public ProductionPouringOrderCheckRecord(Guid id, Guid? tenantId, Guid recordId, Guid checkUserId, DateTime checkTime,
            ProductionPouringOrderCheckState state, ProductionPouringOrderStep step) : base(id)
        {
            // One row per approval action on a pouring order. Step records which stage this check
            // belongs to, so a single order can collect several rows.
            TenantId = tenantId;
            // The id of the pouring order being checked.
            RecordId = recordId;
            CheckUserId = checkUserId;
            CheckTime = checkTime;
            State = state;
            Step = step;
        }
    }
}
