// Stand-in for the Volo.Abp.Settings package, which the registry does not serve: only the
// members that the Production module and its host call, written from their callers.
using System.Collections.Generic;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;

namespace Volo.Abp.Settings
{
    /// <summary>
    /// One setting: its name, default value, texts, and whether clients see it and tenants inherit
    /// the host value.
    /// </summary>
    public class SettingDefinition
    {
        public string Name { get; }

        public string DefaultValue { get; }

        public LocalizableString DisplayName { get; }

        public LocalizableString Description { get; }

        public bool IsVisibleToClients { get; }

        public bool IsInherited { get; }

        public SettingDefinition(string name, string defaultValue, LocalizableString displayName,
            LocalizableString description, bool isVisibleToClients, bool isInherited)
        {
            Name = name;
            DefaultValue = defaultValue;
            DisplayName = displayName;
            Description = description;
            IsVisibleToClients = isVisibleToClients;
            IsInherited = isInherited;
        }
    }

    /// <summary>
    /// Receives the settings that a provider defines.
    /// </summary>
    public interface ISettingDefinitionContext
    {
        void Add(params SettingDefinition[] definitions);
    }

    /// <summary>
    /// Keeps the added settings by name, in the order they were added.
    /// </summary>
    public class SettingDefinitionContext : ISettingDefinitionContext
    {
        public Dictionary<string, SettingDefinition> Settings { get; } = new Dictionary<string, SettingDefinition>();

        public void Add(params SettingDefinition[] definitions)
        {
            foreach (var definition in definitions)
            {
                Settings[definition.Name] = definition;
            }
        }
    }

    /// <summary>
    /// Defines a module's settings. Registered in the application's container by convention.
    /// </summary>
    public abstract class SettingDefinitionProvider : ITransientDependency
    {
        public abstract void Define(ISettingDefinitionContext context);
    }
}
