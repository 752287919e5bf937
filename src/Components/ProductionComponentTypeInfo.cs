/*
 * Holds type-level data that ProductionComponent points to through TypeInfoId: three required
 * project keys, batch and type text, a remark and a component count. It is an ABP full-audited,
 * multi-tenant entity with extra properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Data;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Production.Components;

/// <summary>
/// 组件详情
/// </summary>
public class ProductionComponentTypeInfo : FullAuditedEntity<Guid>, IMultiTenant, IHasExtraProperties
{
    /// <summary>
    /// Tenant key for ABP's data filter; null places the record on the host side.
    /// </summary>
    public Guid? TenantId { get; set; }
    /// <summary>
    /// 项目
    /// </summary>
    [Required]
    public Guid ProjectId { get; set; }

    /// <summary>
    /// 单位工程
    /// </summary>
    [Required]
    public Guid UnitProjectId { get; set; }
    /// <summary>
    /// 分部
    /// </summary>
    [Required]
    public Guid PartProjectId { get; set; }

    /// <summary>
    /// 梁生产批次
    /// </summary>
    [MaxLength(64)]
    public string BeamOrder { get; set; }//梁生产批次
    /// <summary>
    /// 架类型
    /// </summary>
    [MaxLength(64)]
    public string StraddleType { get; set; }//架类型
    /// <summary>
    /// 备注
    /// </summary>
    [MaxLength(ProductionDbProperties.MaxLength_Text)]
    public string Remark { get; set; }//备注
    /// <summary>
    /// 构件数量
    /// </summary>
    public int Count { get; set; }
    public ExtraPropertyDictionary ExtraProperties { get; set; }

    /// <summary>
    /// For serialization.
    /// </summary>
    protected ProductionComponentTypeInfo()
    {
    }

    /// <summary>
    /// Unlike ProductionComponent, this constructor stores the given ExtraProperties dictionary as
    /// is, so a null argument leaves the property null.
    /// </summary>
    public ProductionComponentTypeInfo(Guid id, Guid? tenantId, Guid projectId, Guid unitProjectId, Guid partProjectId, string beamOrder, string straddleType, string remark, int count, ExtraPropertyDictionary extraProperties) : base(id)
    {
        TenantId = tenantId;
        ProjectId = projectId;
        UnitProjectId = unitProjectId;
        PartProjectId = partProjectId;
        BeamOrder = beamOrder;
        StraddleType = straddleType;
        Remark = remark;
        Count = count;
        ExtraProperties = extraProperties;
    }

}
