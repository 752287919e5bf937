using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;
using Zalvotia.Ics.Production.EntityFrameworkCore;

namespace Zalvotia.Ics.Production.Example
{
    /// <summary>
    /// The host's module: loads the Production module and registers its database context on
    /// SQLite with the connection string the module names.
    /// </summary>
    [DependsOn(typeof(ProductionDomainModule))]
    public class ProductionExampleModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            var configuration = context.Services.GetConfiguration();
            context.Services.AddDbContext<ProductionDbContext>(options =>
                options.UseSqlite(configuration.GetConnectionString(ProductionDbProperties.ConnectionStringName)));
        }
    }
}
