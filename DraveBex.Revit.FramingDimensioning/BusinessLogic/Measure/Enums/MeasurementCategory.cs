namespace DraveBex.Revit.FramingDimensioning.BusinessLogic.Measure.Enums
{
    /// <summary>
    /// Whether a measurement is of sloped structural framing.
    /// </summary>
    public enum MeasurementCategory
    {
        NotSloped,
        Sloped
    }
}
