using Zalvotia.Ics.Production.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Production.Inspections
{
    /// <summary>
    /// 现场验收绑定详情
    /// </summary>
    public class ProductionInspectionBinding : FullAuditedEntity<Guid>, IMultiTenant
    {
        /// <summary>
        /// 租户
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 构件ID
        /// </summary>
        public Guid ComponentId { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime RecordTime { get; set; }
        /// <summary>
        /// 位置
        /// </summary>
        [MaxLength(256)]
        public string Position { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public ProductionInspectionState State { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [MaxLength(ProductionDbProperties.MaxLength_Text)]
        public string Remark { get; set; }
        /// <summary>
        /// 实体化
        /// </summary>
        protected ProductionInspectionBinding()
        {

        }

        /// <summary>
        /// 重写默认构造函数
        /// </summary>
        /// <param name="id"></param>
        /// <param name="tenantId"></param>
        /// <param name="componentId"></param>
        /// <param name="recordTime"></param>
        /// <param name="position"></param>
        /// <param name="state"></param>
        /// <param name="remark"></param>
        public ProductionInspectionBinding(Guid id, Guid? tenantId, Guid componentId, DateTime recordTime,
            string position, ProductionInspectionState state, string remark) : base(id)
        {
            // Links one component to an on-site acceptance result at a position. Each call creates
            // a new row, so binding the same component twice gives two rows.
            TenantId = tenantId;
            ComponentId = componentId;
            RecordTime = recordTime;
            Position = position;
            State = state;
            Remark = remark;
        }
    }
}
