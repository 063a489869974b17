using Autodesk.Revit.DB;

using System;
using System.Collections.Generic;

namespace DraveBex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Vectors are equal when they are parallel, pointing the same way or opposite ways.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        public bool Equals(XYZ vector1, XYZ vector2)
        {
            return vector1.Normalize().CrossProduct(vector2.Normalize()).IsZeroLength();
        }

        public int GetHashCode(XYZ vector)
        {
            // Parallel vectors share one unit direction once it is turned to point the same way.
            XYZ direction = vector.Normalize();
            double first = Math.Abs(direction.X) > 1e-9 ? direction.X : Math.Abs(direction.Y) > 1e-9 ? direction.Y : direction.Z;
            if (first < 0)
            {
                direction = -direction;
            }
            return (Math.Round(direction.X, 6), Math.Round(direction.Y, 6), Math.Round(direction.Z, 6)).GetHashCode();
        }
    }
}
