/*
 * Adds a LINQ-style helper that returns the element whose computed key is largest.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DraveBex.Revit.SmartDetails.Extensions
{
    public static class EnumerableExtensions
    {

        public static T GetMax<T, TCompare>(this IEnumerable<T> sequence, Func<T, TCompare> comparer) where TCompare : IComparable<TCompare>
        {
            // An empty sequence makes Aggregate throw InvalidOperationException.
            return sequence.Aggregate((i1, i2) =>
            {
                // On equal keys the earlier element wins: keys 3, 5, 5 return the first 5.
                if (comparer(i1).CompareTo(comparer(i2)) > -1)
                {
                    return i1;
                }
                else
                {
                    return i2;
                }
            });
        }
    }
}
