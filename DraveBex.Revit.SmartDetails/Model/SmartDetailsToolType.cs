namespace DraveBex.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    public enum SmartDetailsToolType
    {
        SmartDetails,
        MepHangers
    }
}
