// Stand-in for the Volo.Abp.Data package, which the registry does not serve: only the members
// that the Production module calls, written from its callers.
using System.Collections.Generic;

namespace Volo.Abp.Data
{
    /// <summary>
    /// Extra values of an entity, by name.
    /// </summary>
    public class ExtraPropertyDictionary : Dictionary<string, object>
    {
    }

    /// <summary>
    /// An entity that carries extra values beside its own properties.
    /// </summary>
    public interface IHasExtraProperties
    {
        ExtraPropertyDictionary ExtraProperties { get; }
    }
}
