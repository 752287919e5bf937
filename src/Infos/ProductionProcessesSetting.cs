/*
 * Pairs a component state value with an optional message group and a remark, as an ABP
 * full-audited aggregate root that is multi-tenant, unlike the entity classes alongside it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;
using Zalvotia.Ics.Production.Enums;

namespace Zalvotia.Ics.Production.Infos;

/// <summary>
/// 流程配置
/// </summary>
public class ProductionProcessesSetting : FullAuditedAggregateRoot<Guid>, IMultiTenant
{
    /// <summary>
    /// A null TenantId places the setting on the host side.
    /// </summary>
    public Guid? TenantId { get; set; }
    /// <summary>
    /// 流程
    /// </summary>
    public ProductionComponentCurrentState Processes { get; set; }
    /// <summary>
    /// 消息组
    /// </summary>
    public Guid? MessageGroupId { get; set; }
    /// <summary>
    /// 备注
    /// </summary>
    [MaxLength(ProductionDbProperties.MaxLength_Text)]
    public string Remark { get; set; }


    protected ProductionProcessesSetting()
    {
    }

    /// <summary>
    /// Processes takes a ProductionComponentCurrentState, the same enum that
    /// ProductionComponent.GetCurrentState returns.
    /// </summary>
    public ProductionProcessesSetting(Guid id, Guid? tenantId, ProductionComponentCurrentState processes, Guid? messageGroupId, string remark) : base(id)
    {
        TenantId = tenantId;
        Processes = processes;
        MessageGroupId = messageGroupId;
        Remark = remark;
    }
}
