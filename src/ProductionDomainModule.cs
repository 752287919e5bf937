/*
 * ABP module for the production domain; its DependsOn attributes make ABP initialize the DDD
 * domain, shared and project management modules before it.
 */
using Zalvotia.Ics.ProjectManagement;
using Zalvotia.Ics.Production.Settings;
using Volo.Abp.Modularity;
using Volo.Abp.Domain;
using Volo.Abp.Settings;

namespace Zalvotia.Ics.Production
{
    [DependsOn(
        typeof(AbpDddDomainModule),
        typeof(ProductionDomainSharedModule)
    )]
    [DependsOn(typeof(ProjectManagementDomainModule))]
    public class ProductionDomainModule : AbpModule
    {

    }
}
