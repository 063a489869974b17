namespace DraveBex.Revit.InsertExtensions.Model.Base
{
    /// <summary>
    /// The host element that details are inserted for.
    /// </summary>
    public class ElementHost { }
}
