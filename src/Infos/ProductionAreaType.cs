/*
 * Defines an area type with a required name and code plus an optional colour, image URL and
 * remark; ProductionArea can point to it through AreaTypeId. It is an ABP full-audited,
 * multi-tenant entity, and its constructor copies each argument without checks.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Production.Infos;

/// <summary>
/// 区域类型
/// </summary>
public class ProductionAreaType : FullAuditedEntity<Guid>, IMultiTenant
{
    /// <summary>
    /// A null TenantId puts the record on the host side under ABP's tenant filter.
    /// </summary>
    public Guid? TenantId { get; set; }
    /// <summary>
    /// 名称
    /// </summary>
    [Required]
    [MaxLength(ProductionDbProperties.MaxLength_Name)]
    public string Name { get; set; }
    /// <summary>
    /// 代码
    /// </summary>
    [Required]
    [MaxLength(ProductionDbProperties.MaxLength_Code)]
    public string Code { get; set; }
    /// <summary>
    /// 颜色
    /// </summary>
    [MaxLength(64)]
    public string Color { get; set; }
    /// <summary>
    /// 图标Url
    /// </summary>
    [MaxLength(64)]
    public string ImgUrl { get; set; }
    /// <summary>
    /// 备注
    /// </summary>
    [MaxLength(ProductionDbProperties.MaxLength_Text)]
    public string Remark { get; set; }

    protected ProductionAreaType()
    {
    }

    /// <summary>
    /// Copies the arguments in order; Required on Name and Code is enforced only by
    /// annotation-based validation, not here.
    /// </summary>
    public ProductionAreaType(Guid id, Guid? tenantId, string name, string code, string color, string imgUrl, string remark) : base(id)
    {
        TenantId = tenantId;
        Name = name;
        Code = code;
        Color = color;
        ImgUrl = imgUrl;
        Remark = remark;
    }
}
