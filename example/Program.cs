/*
 * Starts the Production host, prints the default of each setting its provider defines, and walks
 * one in-memory component through its stage flags, printing GetCurrentState after each. Only the
 * last part touches the database: it creates the tables and stores two pouring-order records under
 * codes from the repository.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Data;
using Volo.Abp.Settings;
using Zalvotia.Ics.Production.Components;
using Zalvotia.Ics.Production.EntityFrameworkCore;
using Zalvotia.Ics.Production.Enums;
using Zalvotia.Ics.Production.PouringOrders;
using Zalvotia.Ics.Production.Settings;

namespace Zalvotia.Ics.Production.Example
{
    public static class Program
    {
        public static async Task Main()
        {
            // ProductionExampleModule loads ProductionDomainModule and registers
            // ProductionDbContext on SQLite with the connection string from configuration.
            using var application = await AbpApplicationFactory.CreateAsync<ProductionExampleModule>(options =>
            {
                // appsettings.json is read from the program's own folder, whatever the working directory.
                options.Configuration.BasePath = AppContext.BaseDirectory;
            });
            // Initialization must finish before any service below is resolved.
            await application.InitializeAsync();

            Console.WriteLine("Production settings:");
            var settings = new SettingDefinitionContext();
            // The settings are defined into a fresh context, so the printed values are the
            // defaults as defined, not stored values.
            application.ServiceProvider.GetRequiredService<ProductionSettingDefinitionProvider>().Define(settings);
            foreach (var setting in settings.Settings.Values)
            {
                Console.WriteLine($"  {setting.Name} = \"{setting.DefaultValue}\"");
            }

            Console.WriteLine("Component stages:");
            var component = new ProductionComponent(Guid.NewGuid(), null, Guid.NewGuid(), null, null, null, null,
                "T-30", "B-001", "1", "1", "30m", 30.0, null, "K12+300", null, null, null, null,
                false, null, null, null, null, 0, false, null, false, null, null, null, false, null, null,
                false, null, null, false, null, null, null, false, Guid.NewGuid(), Guid.NewGuid(), null);
            // Flags are only added until ResetInit, so each print shows the stage reached by the
            // flags set so far.
            component.IsPlan = true;
            Console.WriteLine($"  IsPlan: {component.GetCurrentState()}");
            component.IsBinding = true;
            Console.WriteLine($"  IsBinding: {component.GetCurrentState()}");
            component.IsPouringOrder = true;
            component.PouringOrderStep = ProductionPouringOrderStep.POURING_START;
            Console.WriteLine($"  IsPouringOrder, POURING_START: {component.GetCurrentState()}");
            component.IsInStorage = true;
            Console.WriteLine($"  IsInStorage: {component.GetCurrentState()}");
            component.ResetInit();
            Console.WriteLine($"  ResetInit: {component.GetCurrentState()}");

            Console.WriteLine("Pouring-order codes:");
            // ProductionDbContext is scoped, so resolving both it and the repository from one
            // scope gives them the same context.
            using var scope = application.ServiceProvider.CreateScope();
            // EnsureCreated builds the tables from the model when the database has none and
            // applies no migrations.
            scope.ServiceProvider.GetRequiredService<ProductionDbContext>().Database.EnsureCreated();
            var repository = scope.ServiceProvider.GetRequiredService<IProductionPouringOrderRecordRepository>();
            for (var i = 0; i < 2; i++)
            {
                // InsertAsync saves at once, so the second pass sees the first record; on an empty
                // table the codes are today's prefix with 0001, then 0002.
                var code = await repository.GetNewCodeAsync();
                await repository.InsertAsync(new ProductionPouringOrderRecord(Guid.NewGuid(), null, "Pour " + code, code,
                    DateTime.Now, component.ProjectId, Guid.NewGuid(), Guid.NewGuid(), component.Id, "0", "C50", "P1", 12.5,
                    ProductionPouringOrderCheckState.NONE, null, ProductionPouringOrderCheckState.NONE, null, null, null,
                    ProductionPouringOrderCheckState.NONE, null, null, null, null,
                    ProductionPouringOrderCheckState.NONE, null, false, ProductionPouringOrderStep.NONE, new ExtraPropertyDictionary()));
                Console.WriteLine($"  {code}");
            }

            await application.ShutdownAsync();
        }
    }
}
