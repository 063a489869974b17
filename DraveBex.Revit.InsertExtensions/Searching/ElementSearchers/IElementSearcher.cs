using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using DraveBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using DraveBex.Revit.InsertExtensions.Model.Base;

namespace DraveBex.Revit.InsertExtensions.Searching.ElementSearchers
{
    /// <summary>
    /// Finds the elements around a host for a rule, each with the transform of the model it lies in.
    /// </summary>
    public interface IElementSearcher
    {
        IEnumerable<Tuple<Element, Transform>> FindElements(ElementHost elementHost, SDRule rule);
    }
}
