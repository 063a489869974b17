using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using DraveBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using DraveBex.Revit.InsertExtensions.Searching.ElementSearchers;

namespace DraveBex.Revit.InsertExtensions.Model.Base
{
    /// <summary>
    /// Finds the elements around a host that a line crosses.
    /// </summary>
    public class IntersectionsFinder
    {
        private const double Tolerance = 1e-9;

        private readonly ElementHost _elementHost;
        private readonly SDRule _rule;
        private readonly IElementSearcher _elementSearcher;

        public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
        {
            _elementHost = elementHost;
            _rule = rule;
            _elementSearcher = elementSearcher;
        }

        /// <summary>
        /// The elements around the host, each with its transform.
        /// </summary>
        public IEnumerable<Tuple<Element, Transform>> FindElementsAround() => GetIntersectingElementsLight();

        /// <summary>
        /// The elements around the host whose location line crosses the intersection line.
        /// </summary>
        public IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> FindIntersectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections) =>
            GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections);

        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            return _elementSearcher.FindElements(_elementHost, _rule);
        }

        /// <summary>
        /// Each element whose location line, moved by its transform, crosses the intersection line: the
        /// element, its transform, the moved line, the crossing point and the element's own line.
        /// </summary>
        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            foreach (Tuple<Element, Transform> candidate in GetIntersectingElementsLight())
            {
                if (candidate.Item1.Location is not LocationCurve { Curve: Line location })
                {
                    continue;
                }
                Line moved = Line.CreateBound(candidate.Item2.OfPoint(location.GetEndPoint(0)), candidate.Item2.OfPoint(location.GetEndPoint(1)));
                XYZ crossing = GetCrossingPoint(intersectionLine, moved);
                if (crossing != null)
                {
                    yield return Tuple.Create(candidate.Item1, candidate.Item2, moved, crossing, location);
                }
            }
        }

        /// <summary>
        /// The point where the two bounded lines cross; null when they are parallel, miss each other
        /// or would meet only beyond their ends.
        /// </summary>
        private static XYZ GetCrossingPoint(Line line1, Line line2)
        {
            XYZ start1 = line1.GetEndPoint(0);
            XYZ start2 = line2.GetEndPoint(0);
            XYZ along1 = line1.GetEndPoint(1) - start1;
            XYZ along2 = line2.GetEndPoint(1) - start2;
            XYZ between = start1 - start2;
            double a = along1.DotProduct(along1), b = along1.DotProduct(along2), c = along2.DotProduct(along2);
            double d = along1.DotProduct(between), e = along2.DotProduct(between);
            double denominator = a * c - b * b;
            if (Math.Abs(denominator) < Tolerance)
            {
                return null;
            }
            double t1 = (b * e - c * d) / denominator;
            double t2 = (a * e - b * d) / denominator;
            if (t1 < -Tolerance || t1 > 1 + Tolerance || t2 < -Tolerance || t2 > 1 + Tolerance)
            {
                return null;
            }
            XYZ point = start1 + along1 * t1;
            return point.IsAlmostEqualTo(start2 + along2 * t2) ? point : null;
        }
    }
}
