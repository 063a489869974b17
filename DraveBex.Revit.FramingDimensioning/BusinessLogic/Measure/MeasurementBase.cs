/*
 * Holds the data for one dimension measurement: its line, the references it measures, a direction
 * and a category. The constructor prepares empty collections and a zero direction so callers can
 * fill them right away.
 */
using DraveBex.Geometry.Extensions;
using DraveBex.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace DraveBex.Revit.FramingDimensioning.BusinessLogic.Measure
{
    public class MeasurementBase
    {
        public MeasurementBase()
        {
            Initialize();
        }



        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }
        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }



        public bool FlipDimension { get; set; }
        public virtual Line MeasureLine { get; set; }
        public virtual ReferenceArray References { get; set; }
        public virtual Dictionary<string,Reference> DuplicateReferences { get; set; }
        public virtual XYZ Direction { get; set; }
        public MeasurementCategory MeasurementCategoryType { get; set; }
        public string Tag { get; set; }



        private void Initialize()
        {
            References = new ReferenceArray();
            DuplicateReferences = [];
            // A zero vector means no direction has been set yet.
            Direction = Autodesk.Revit.DB.XYZ.Zero;
        }


        public virtual void MoveTo(XYZ point)
        {
            // MeasureLine must be assigned before this call, and the line returned replaces the
            // stored one.
            MeasureLine = MeasureLine.MoveTo(point);
        }

        public bool IsSlopedStrFraming()
        {
            // Only the Sloped category counts.
            return MeasurementCategoryType == MeasurementCategory.Sloped;
        }
    }
}
