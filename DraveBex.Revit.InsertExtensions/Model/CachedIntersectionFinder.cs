/*
 * Wraps the base intersection finder so that each of its two element queries runs once per
 * instance, after which later calls return the stored list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using DraveBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using DraveBex.Revit.InsertExtensions.Model.Base;
using DraveBex.Revit.InsertExtensions.Searching.ElementSearchers;


namespace DraveBex.Revit.InsertExtensions.Model
{
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        /// <summary>
        /// Filled on the first call only, so calls with a different line, planes or directions
        /// still get the first call's results.
        /// </summary>
        List<Tuple<Element,Transform,Line,XYZ,Line>> _cachedAroundElements;
        List<Tuple<Element, Transform>> _cachedAroundElementsLight;

        public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
            : base(elementHost, rule, elementSearcher)
        { 
            
        }
        
        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            if (_cachedAroundElements == null)
            {
                // ToList runs the base query now and stores the result, so a lazily built sequence
                // is not evaluated again on each call.
                _cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections)
                                                                .ToList();
            
            }
            
            return _cachedAroundElements;
        }

        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            // Same once-only caching, kept separately from the full query's cache.
            if (_cachedAroundElementsLight == null)
            {
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
            }

            return _cachedAroundElementsLight;
        }
    }
}
