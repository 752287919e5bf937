/*
 * Stores a named area with a required position and an optional link to an area type, as an ABP
 * full-audited, multi-tenant entity whose constructor copies each argument.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Production.Infos;

/// <summary>
/// 片区
/// </summary>
public class ProductionArea : FullAuditedEntity<Guid>, IMultiTenant
{
    /// <summary>
    /// A null TenantId puts the area on the host side under ABP's tenant filter.
    /// </summary>
    public Guid? TenantId { get; set; }
    /// <summary>
    /// 区域类型
    /// </summary>
    public Guid? AreaTypeId { get; set; }//区域类型
    /// <summary>
    /// 名称
    /// </summary>
    [Required]
    [MaxLength(ProductionDbProperties.MaxLength_Name)]
    public string Name { get; set; }
    /// <summary>
    /// 位置
    /// </summary>
    [Required]
    [MaxLength(256)]
    public string Position { get; set; }
    /// <summary>
    /// 备注
    /// </summary>
    [MaxLength(ProductionDbProperties.MaxLength_Text)]
    public string Remark { get; set; }

    protected ProductionArea()
    {
    }

    /// <summary>
    /// No argument is checked here; the Required and MaxLength attributes apply only where
    /// annotation validation runs.
    /// </summary>
    public ProductionArea(Guid id, Guid? tenantId, Guid? areaTypeId, string name, string position, string remark) : base(id)
    {
        TenantId = tenantId;
        AreaTypeId = areaTypeId;
        Name = name;
        Position = position;
        Remark = remark;
    }
}
