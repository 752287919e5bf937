/*
 * Starts the test application and checks that the expected dependency modules are loaded and that
 * the settings provider defines exactly the expected settings, with their defaults, visibility,
 * inheritance and localization resource.
 */
using System.Collections.Generic;
using System.Linq;
using Volo.Abp.Domain;
using Volo.Abp.Settings;
using Xunit;
using Zalvotia.Ics.Production.Localization;
using Zalvotia.Ics.Production.Settings;
using Zalvotia.Ics.ProjectManagement;

namespace Zalvotia.Ics.Production.Tests
{
    public class ProductionDomainModuleTests
    {
        [Fact]
        public void Loads_with_its_dependencies_and_its_settings_provider_defines_the_eight_settings()
        {
            using var app = new ProductionTestApplication();
            var modules = app.Application.Modules.Select(m => m.Type).ToList();
            Assert.Contains(typeof(AbpDddDomainModule), modules);
            Assert.Contains(typeof(ProductionDomainSharedModule), modules);
            Assert.Contains(typeof(ProjectManagementDomainModule), modules);

            var context = new SettingDefinitionContext();
            app.GetRequiredService<ProductionSettingDefinitionProvider>().Define(context);

            var expected = new Dictionary<string, (string DefaultValue, bool IsVisibleToClients)>
            {
                ["Production.DefConsPos"] = ("0", false),
                ["Production.DefBetLev"] = ("", false),
                ["Production.DefRecipe"] = ("", false),
                ["Production.InspectionPositionFrom"] = ("", false),
                ["Production.DefAutoSecurityUserName"] = ("", false),
                ["Production.ComponentFields"] = (context.Settings["Production.ComponentFields"].DefaultValue, true),
                ["Production.DefaultComponentTableOrder"] = ("1", true),
                ["Production.ComponentExtraProperties"] = ("", true),
            };
            // The key sequences are compared in order, so the provider must define exactly these
            // settings, in this order.
            Assert.Equal(expected.Keys, context.Settings.Keys);
            foreach (var setting in context.Settings.Values)
            {
                Assert.Equal(expected[setting.Name], (setting.DefaultValue, setting.IsVisibleToClients));
                Assert.True(setting.IsInherited);
                Assert.Equal(typeof(ProductionResource), setting.DisplayName.ResourceType);
            }
            var fields = context.Settings["Production.ComponentFields"].DefaultValue.Split('|');
            // The default has ten entries separated by '|'; only the first is fixed here.
            Assert.Equal(10, fields.Length);
            Assert.Equal("桥,projectId,projectName", fields[0]);
        }
    }
}
