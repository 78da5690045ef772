/*
 * Bundles a Revit dimension and an independent tag into one object with settable properties.
 */
using Autodesk.Revit.DB;

namespace BralaRel.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class DimensionAndTag
    {
        public Dimension Dimension { get; set; }

        public IndependentTag Tag { get; set; }

        /// <summary>
        /// Either argument may be null, since nothing here checks them.
        /// </summary>
        public DimensionAndTag(Dimension dimension, IndependentTag tag)
        {
            Dimension = dimension;
            Tag = tag;
        }
    }
}
