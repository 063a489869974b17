using System.Drawing;

namespace DraveBex.Revit.InsertElements.Properties;

/// <summary>
/// The add-in's icons: blank placeholders of the right size, standing in for its art.
/// </summary>
internal static class Resources
{
    internal static Bitmap icon_16x16_Help => new Bitmap(16, 16);
    internal static Bitmap icon_16x16_about1 => new Bitmap(16, 16);
    internal static Bitmap RecommendedUpdate => new Bitmap(32, 32);
    internal static Bitmap InsertElements_32x32 => new Bitmap(32, 32);
}
