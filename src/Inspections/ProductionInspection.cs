/*
 * Records one process inspection for a component, with its type, time, position, state and remark,
 * as an ABP full-audited, multi-tenant entity. It is linked to ProductionComponent only through
 * ComponentId, and the constructor copies each argument.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;
using Zalvotia.Ics.Production.Enums;

namespace Zalvotia.Ics.Production.Inspections;

/// <summary>
/// 生产的工序检验
/// (只是记录生产过程中的检验信息，不对应流程数据)
/// 组件code ComponentId ProductionComponent
/// </summary>
public class ProductionInspection : FullAuditedEntity<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }
    /// <summary>
    /// 工序，钢筋、模型、开泵
    /// </summary>
    public ProductionInspectionType Type { get; set; }//工序类型
    /// <summary>
    /// A plain Guid with no navigation property, so the link to the component is by key alone.
    /// </summary>
    public Guid ComponentId { get; set; }//组件id
    public DateTime RecordTime { get; set; }//检验日期
    [MaxLength(256)]
    public string Position { get; set; }//检验的位置
    public ProductionInspectionState State { get; set; }//检验的状态
    /// <summary>
    /// Unlike Position, this remark has no MaxLength attribute.
    /// </summary>
    public string Remark { get; set; }//备注
                                      /// <summary>
                                      /// For serialization.
                                      /// </summary>
    protected ProductionInspection()
    {
    }
    /// <summary>
    /// Takes RecordTime as given; nothing here sets it from the clock.
    /// </summary>
    public ProductionInspection(Guid id, Guid? tenantId, ProductionInspectionType type, Guid componentId
         , DateTime recordTime, string position, ProductionInspectionState state, string remark) : base(id)
    {
        TenantId = tenantId;
        Type = type;
        ComponentId = componentId;
        RecordTime = recordTime;
        Position = position;
        State = state;
        Remark = remark;
    }
}
