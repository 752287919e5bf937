/*
 * Registers this module's settings with ABP's setting system, each with a default value, a
 * localized display name and a description. Other code reads these values by their "Production."
 * names. Only the last three settings are readable by clients; all of them fall back to inherited
 * values.
 */
using Zalvotia.Ics.Production.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Settings;

namespace Zalvotia.Ics.Production.Settings
{
    public class ProductionSettingDefinitionProvider : SettingDefinitionProvider
    {
        public override void Define(ISettingDefinitionContext context)
        {
            // The last two arguments are isVisibleToClients and isInherited: false keeps the value
            // server-side, and true lets a tenant or user without its own value use the value from
            // the next level up.
            context.Add(new SettingDefinition("Production.DefConsPos", "0",
                L("Setting:DefConsPosDisplayName"), L("Setting:DefConsPosDescription"), false, true));
            context.Add(new SettingDefinition("Production.DefBetLev", "",
                L("Setting:DefBetLevDisplayName"), L("Setting:DefBetLevDescription"), false, true));
            context.Add(new SettingDefinition("Production.DefRecipe", "",
                L("Setting:DefRecipeDisplayName"), L("Setting:DefRecipeDescription"), false, true));
            context.Add(new SettingDefinition("Production.InspectionPositionFrom", "",
                L("Setting:InspectionPositionFromDisplayName"), L("Setting:InspectionPositionFromDescription"), false, true));
            context.Add(new SettingDefinition("Production.DefAutoSecurityUserName", "",
                L("Setting:DefAutoSecurityUserNameDisplayName"), L("Setting:DefAutoSecurityUserNameDescription"), false, true));
            // The default is '|'-separated entries, each a display label followed by one or more
            // comma-separated field keys; the first entry carries two keys, projectId and
            // projectName.
            context.Add(new SettingDefinition("Production.ComponentFields",
                "桥,projectId,projectName|梁板编号,no|梁型,straddleType|跨型,beamOrder|中心桩号,pile|预制梁长度,length|预制横坡,yzhp|首夹角小桩号,sjjxzh|首夹角大桩号,sjjdzh|县臂极值,xbjz",
                L("Setting:ComponentFieldsDisplayName"), L("Setting:ComponentFieldsDescription"), true, true));
            context.Add(new SettingDefinition("Production.DefaultComponentTableOrder", "1",
                L("Setting:DefaultComponentTableOrderDisplayName"), L("Setting:DefaultComponentTableOrderDescription"), true, true));
            context.Add(new SettingDefinition("Production.ComponentExtraProperties", "",
                L("Setting:ComponentExtraPropertiesDisplayName"), L("Setting:ComponentExtraPropertiesDescription"), true, true));
        }

        /// <summary>
        /// Wraps a key as a localizable string that ABP resolves against ProductionResource when it
        /// is displayed, not when the setting is defined.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<ProductionResource>(name);
        }
    }
}
