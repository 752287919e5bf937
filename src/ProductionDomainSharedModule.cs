using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Production
{
    /// <summary>
    /// The module's shared layer: the enums and the localization resource that the domain module
    /// and its callers use.
    /// </summary>
    public class ProductionDomainSharedModule : AbpModule
    {

    }
}
