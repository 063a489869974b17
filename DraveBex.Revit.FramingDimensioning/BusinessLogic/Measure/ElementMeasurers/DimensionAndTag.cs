/*
 * Bundles a Revit Dimension with an IndependentTag as one settable pair.
 */
using Autodesk.Revit.DB;

namespace DraveBex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class DimensionAndTag
    {
        public Dimension Dimension { get; set; }
        public IndependentTag Tag { get; set; }
        /// <summary>
        /// Stores both arguments unchecked, so either property may be null.
        /// </summary>
        public DimensionAndTag(Dimension dimension,IndependentTag tag)
        {
            Dimension = dimension;
            Tag = tag;
        }
    }
}
