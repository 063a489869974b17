using System.Drawing;

namespace DraveBex.Revit.SmartDetails.Properties
{
    /// <summary>
    /// The add-in's icons: blank placeholders of the right size, standing in for its art.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap ChangeConfiguration_16x16 => new Bitmap(16, 16);
        internal static Bitmap FileLocation_16x16 => new Bitmap(16, 16);
        internal static Bitmap Insert_16x16 => new Bitmap(16, 16);
        internal static Bitmap Insert_32x32 => new Bitmap(32, 32);
        internal static Bitmap Update_16x16 => new Bitmap(16, 16);
        internal static Bitmap Update_32x32 => new Bitmap(32, 32);
        internal static Bitmap EditType_16x16 => new Bitmap(16, 16);
        internal static Bitmap DeleteGravityPoint_16x16 => new Bitmap(16, 16);
        internal static Bitmap InsertGravityPoint_16x16 => new Bitmap(16, 16);
        internal static Bitmap UpdateGravityPoint_16x16 => new Bitmap(16, 16);
        internal static Bitmap icon_16x16_help => new Bitmap(16, 16);
    }
}
