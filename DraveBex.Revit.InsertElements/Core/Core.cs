using DraveBex.Utilities.AppDomainUtils;

namespace DraveBex.Revit.InsertElements.Core;

public static class Core
{
    /// <summary>
    /// Shows the partner (Privoza) tools in the menus; read once from the ShowPrivozaMenues setting.
    /// </summary>
    public static bool ShowPrivozaMenues { get; set; } = bool.TryParse(ConfigAppDomain.GetSetting("ShowPrivozaMenues"), out bool show) && show;
}
