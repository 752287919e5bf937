namespace Zalvotia.Ics.Production.Localization
{
    /// <summary>
    /// The localization resource that the module's texts, such as the setting names, are bound to.
    /// </summary>
    public class ProductionResource
    {

    }
}
