namespace DraveBex.GeometryAnalyzer.Models
{
    /// <summary>
    /// A cut found on an element.
    /// </summary>
    public class CutInfo { }
}
