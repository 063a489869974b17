using Autodesk.Revit.DB;

namespace DraveBex.ElementExtentions.StorageClasses
{
    /// <summary>
    /// An inserted element with the element it was inserted for.
    /// </summary>
    public class InsertedElementDataItem
    {
        public Element RelatedElement;
        public Element InsertedElement;
    }
}
