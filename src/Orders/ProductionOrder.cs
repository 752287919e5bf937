using Zalvotia.Ics.Production.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Production.Orders
{
    /// <summary>
    /// 构件生产订单
    /// </summary>
    public class ProductionOrder : FullAuditedEntity<Guid>, IMultiTenant
    {
        /// <summary>
        /// 租户
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 项目编号
        /// </summary>
        [Required]
        public Guid ProjectId { get; set; }
        /// <summary>
        /// 单位工程编号
        /// </summary>
        [Required]
        public Guid UnitProjectId { get; set; }
        /// <summary>
        /// 分部工程编号
        /// </summary>
        [Required]
        public Guid PartProjectId { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [Required]
        [MaxLength(ProductionDbProperties.MaxLength_Code)]
        public string Code { get; set; }
        /// <summary>
        /// 下单时间
        /// </summary>
        [Required]
        public DateTime OrderTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [MaxLength(ProductionDbProperties.MaxLength_Text)]
        public string Remark { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public ProductionOrderState State { get; set; }
        /// <summary>
        /// 实体化
        /// </summary>
        protected ProductionOrder()
        {

        }

        /// <summary>
        /// 重写默认构造函数
        /// </summary>
        /// <param name="id"></param>
        /// <param name="tenantId"></param>
        /// <param name="projectId"></param>
        /// <param name="unitProjectId"></param>
        /// <param name="partProjectId"></param>
        /// <param name="code"></param>
        /// <param name="orderTime"></param>
        /// <param name="remark"></param>
        /// <param name="state"></param>
        public ProductionOrder(Guid id, Guid? tenantId, Guid projectId, Guid unitProjectId, Guid partProjectId, string code,
            DateTime orderTime, string remark, ProductionOrderState state) : base(id)
        {
            // The starting State is supplied by the caller, not fixed by the constructor.
            TenantId = tenantId;
            ProjectId = projectId;
            UnitProjectId = unitProjectId;
            PartProjectId = partProjectId;
            Code = code;
            OrderTime = orderTime;
            // Remark may be null and must fit in 1024 characters.
            Remark = remark;
            State = state;
        }
    }
}
