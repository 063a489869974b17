/*
 * A generic contract for getting items of type T, either one at a time or as a collection.
 */
using System.Collections.Generic;

namespace DraveBex.Revit.SmartDetails.Common.Picking
{
    public interface IPicker<T>
    {
        T PickElement();

        IEnumerable<T> PickElements();

        IEnumerable<T> SelectByOne();

        IEnumerable<T> GetSelectedOrSelect();
    }
}
