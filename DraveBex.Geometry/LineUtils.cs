using Autodesk.Revit.DB;

namespace DraveBex.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// True when the lines' end points are almost equal pairwise, start to start and end to end;
        /// a reversed line is not equal.
        /// </summary>
        public static bool AreLinesEqual(Line line1, Line line2)
        {
            return CurveUtils.GetEndPoint(line1, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(line2, 0))
                && CurveUtils.GetEndPoint(line1, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(line2, 1));
        }
    }
}
