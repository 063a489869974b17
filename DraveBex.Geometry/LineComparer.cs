/*
 * Lets hashed collections match Revit lines through LineUtils.AreLinesEqual, hashing the joined
 * text of both endpoints.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace DraveBex.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y) => LineUtils.AreLinesEqual(x, y);

        public int GetHashCode(Line obj)
        {
            try
            {
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch {}
            // If reading either endpoint throws, the line object's own hash code is used.
            return obj.GetHashCode();
        }
    }
}
