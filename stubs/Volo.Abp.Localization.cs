// Stand-in for the Volo.Abp.Localization package, which the registry does not serve: only the
// members that the Production module calls, written from its callers. Volo.Abp.Core has other
// types in this namespace.
using System;

namespace Volo.Abp.Localization
{
    /// <summary>
    /// A text key bound to the localization resource it is looked up in.
    /// </summary>
    public class LocalizableString
    {
        public Type ResourceType { get; }

        public string Name { get; }

        public LocalizableString(Type resourceType, string name)
        {
            ResourceType = resourceType;
            Name = name;
        }

        /// <summary>
        /// Binds the key to the resource TResource.
        /// </summary>
        public static LocalizableString Create<TResource>(string name)
        {
            return new LocalizableString(typeof(TResource), name);
        }
    }
}
