// Stand-in for Ac.Mui.Utils.Culture, the Ac library's culture helpers. Its own code, written from what
// DraveBex calls: the thread culture in force when the class is first used, and the English decimal format.
using System.Globalization;
using System.Threading;

namespace Ac.Mui.Utils
{
    public static class Culture
    {
        private static readonly CultureInfo _original;

        static Culture()
        {
            _original = Thread.CurrentThread.CurrentCulture;
        }

        public static void ResetCurrentCultureToOriginal() => Thread.CurrentThread.CurrentCulture = _original;

        /// <summary>
        /// Keeps the current culture but for "." as decimal and "," as group separator.
        /// </summary>
        public static void SetEnglishDecimalNumberFormat()
        {
            var culture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            culture.NumberFormat.NumberDecimalSeparator = ".";
            culture.NumberFormat.NumberGroupSeparator = ",";
            Thread.CurrentThread.CurrentCulture = culture;
        }
    }
}
