using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.UI;

namespace DraveBex.Tests;

internal static class Ribbon
{
    /// <summary>
    /// The texts of a pulldown's buttons in order, "----" for each separator.
    /// </summary>
    public static IEnumerable<string> Entries(PulldownButton pulldown) => pulldown.GetItemsAndSeparators().Select(button => button?.ItemText ?? "----");
}
