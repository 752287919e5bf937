// Stand-in for the project-management domain module, which is not part of this repository and
// is not served: only the module type that ProductionDomainModule depends on.
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.ProjectManagement
{
    /// <summary>
    /// The project management domain module. It adds no services here.
    /// </summary>
    public class ProjectManagementDomainModule : AbpModule
    {
    }
}
