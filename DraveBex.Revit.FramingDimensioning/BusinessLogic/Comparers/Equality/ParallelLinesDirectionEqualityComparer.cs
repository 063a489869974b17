/*
 * Compares Revit lines by their Direction vectors alone, handing both equality and hashing to one
 * ParallelVectorEqualityComparer.
 */
using Autodesk.Revit.DB;

using System.Collections.Generic;

namespace DraveBex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
    {
        private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

        public ParallelLinesDirectionEqualityComparer()
        {
            Initialize();
        }

        /// <summary>
        /// Public, so calling it again swaps in a fresh vector comparer.
        /// </summary>
        public void Initialize()
        {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        public bool Equals(Line line1, Line line2)
        {
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }

        public int GetHashCode(Line line)
        {
            // Hashes the same Direction that Equals compares, keeping hash-based collections
            // consistent.
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }
    }
}
