/*
 * Wraps the base intersection finder so that each of its two element queries runs once per
 * instance, keeping the first result as a list and returning that same list on later calls.
 */
using Autodesk.Revit.DB;
using BralaRel.Revit.InsertExtensions.Searching.ElementSearchers;
using BralaRel.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using System.Collections.Generic;
using System.Linq;
using System;

namespace BralaRel.Revit.InsertExtensions.Model
{
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        /// <summary>
        /// Null until the first call to GetIntesectingElements fills it; afterwards it always holds
        /// that first result.
        /// </summary>
        private List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
        private List<Tuple<Element, Transform>> _cachedAroundElementsLight;

        public CachedIntersectionFinder(Base.ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
            : base(elementHost, rule, elementSearcher)
        {

        }

        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            if(_cachedAroundElements == null)
            {
                // ToList runs any deferred base query now, so the search happens once. Later calls
                // return this list whatever line, planes or directions they pass.
                _cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
            }
            return _cachedAroundElements;
        }

        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            if(_cachedAroundElementsLight == null)
            {
                // An empty result is still a non-null list, so it stays cached and the base query
                // is not repeated.
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
            }
            return _cachedAroundElementsLight;
        }
    }
}
