// Stand-in for Ac.Mui.Localization, the Ac library's string lookup. Its own code, written from what
// DraveBex calls: a key is looked up in the string tables (.resources) embedded in the calling (or given)
// assembly, for Language, falling back to the neutral table; a key that no table holds gives the
// default value ("" when none). The two trailing flags are taken as the callers pass them (false);
// this stand-in has no other mode.
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        public static string Language { get; set; } = "en";

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key) => GetString(Assembly.GetCallingAssembly(), key, "", null, false, false);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key, string defaultValue) => GetString(Assembly.GetCallingAssembly(), key, defaultValue, null, false, false);

        public static string GetString(Assembly assembly, string key, string defaultValue, string language, bool reserved1, bool reserved2) =>
            Lookup(assembly, key, language) ?? defaultValue ?? "";

        public static string GetString(Assembly assembly, string key, object[] arguments, string defaultValue, string language, bool reserved1, bool reserved2) =>
            string.Format(GetString(assembly, key, defaultValue, language, reserved1, reserved2), arguments ?? new object[0]);

        /// <summary>
        /// Gives the container, and every control nested in it, whose Name is a key of the calling
        /// assembly's tables, that key's text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetControlsText(Control container) => SetControlsText(Assembly.GetCallingAssembly(), container);

        private static void SetControlsText(Assembly assembly, Control control)
        {
            string text = Lookup(assembly, control.Name, null);
            if (text != null)
            {
                control.Text = text;
            }
            foreach (Control child in control.Controls)
            {
                SetControlsText(assembly, child);
            }
        }

        private static string Lookup(Assembly assembly, string key, string language)
        {
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }
            var culture = new CultureInfo(language ?? Language);
            foreach (string name in assembly.GetManifestResourceNames())
            {
                if (name.EndsWith(".resources"))
                {
                    string text = new ResourceManager(name.Substring(0, name.Length - ".resources".Length), assembly).GetString(key, culture);
                    if (text != null)
                    {
                        return text;
                    }
                }
            }
            return null;
        }
    }
}
