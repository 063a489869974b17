using System.Configuration;
using System.Globalization;

namespace DraveBex.Utilities.AppDomainUtils;

public static class ConfigAppDomain
{
    /// <summary>
    /// The two-letter language of the current UI culture, or the given default under the invariant
    /// culture.
    /// </summary>
    public static string GetDesiredLanguage(string defaultLanguage)
    {
        CultureInfo culture = CultureInfo.CurrentUICulture;
        return culture.Equals(CultureInfo.InvariantCulture) ? defaultLanguage : culture.TwoLetterISOLanguageName;
    }

    /// <summary>
    /// A value of the add-ins' settings, DraveBex.dll.config beside the assembly; null when it is not set.
    /// </summary>
    public static string GetSetting(string key) =>
        ConfigurationManager.OpenExeConfiguration(typeof(ConfigAppDomain).Assembly.Location).AppSettings.Settings[key]?.Value;
}
