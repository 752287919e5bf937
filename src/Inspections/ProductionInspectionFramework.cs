/*
 * Holds three inspection sections for one component, each with a record time, position, state and
 * remark, as an ABP full-audited, multi-tenant entity. Only the first section's time and state are
 * non-nullable, so a record can exist with the second and third sections left empty.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;
using Zalvotia.Ics.Production.Enums;

namespace Zalvotia.Ics.Production.Inspections;

/// <summary>
/// 生产的工序检验
/// (保存组件框架检验数据)
/// 组件code ComponentId ProductionComponent
/// </summary>
public class ProductionInspectionFramework : FullAuditedEntity<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }

    public Guid ComponentId { get; set; }//组件id
    //钢筋工程
    public DateTime RecordTimeRM { get; set; }
    [MaxLength(256)]
    public string PositionRM { get; set; }//检验的位置
    public ProductionInspectionState StateRM { get; set; }//检验的状态 
    [MaxLength(ProductionDbProperties.MaxLength_Text)]
    public string RemarkRM { get; set; }//备注
    //模具工程
    public DateTime? RecordTimeQM { get; set; }
    [MaxLength(256)]
    public string PositionQM { get; set; }//检验的位置
    /// <summary>
    /// Nullable here and in the third section, unlike StateRM, so null means that section is not
    /// recorded.
    /// </summary>
    public ProductionInspectionState? StateQM { get; set; }//检验的状态  
    [MaxLength(ProductionDbProperties.MaxLength_Text)]
    public string RemarkQM { get; set; }//备注
    //隐蔽工程
    public DateTime? RecordTimeZZ { get; set; }
    [MaxLength(256)]
    public string PositionZZ { get; set; }//检验的位置
    public ProductionInspectionState? StateZZ { get; set; }//检验的状态    
    [MaxLength(ProductionDbProperties.MaxLength_Text)]
    public string RemarkZZ { get; set; }//备注
}
