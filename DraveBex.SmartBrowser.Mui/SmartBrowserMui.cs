/*
 * Passes localized-string lookups and control-text setting through Ac.Mui's Localization, choosing
 * which assembly's resources each lookup searches.
 */
using System.Reflection;
using System.Text;
using System.Xaml;
using Ac.Mui;
using Localization = Ac.Mui.Localization;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Forms;

namespace DraveBex.SmartBrowser.Mui;

public static class SmartBrowserMui
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string mlCode, string defaultValue = "")
    {
        return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string name, object[] arguments)
    {
        return Localization.GetString(Assembly.GetCallingAssembly(), name, arguments, null, null, false, false);
    }
    public static void SetControlsText(Control container)
    {
        Localization.SetControlsText(container);
    }

}
