// Stand-in for the Volo.Abp.MultiTenancy package, which the registry does not serve: only the
// members that the Production module calls, written from its callers.
using System;

namespace Volo.Abp.MultiTenancy
{
    /// <summary>
    /// An entity that belongs to a tenant. A null TenantId marks a host-level row.
    /// </summary>
    public interface IMultiTenant
    {
        Guid? TenantId { get; }
    }
}
