namespace DraveBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
    /// <summary>
    /// A Smart Details rule.
    /// </summary>
    public class SDRule { }
}
