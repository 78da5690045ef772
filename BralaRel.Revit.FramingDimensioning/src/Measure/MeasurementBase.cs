/*
 * Holds one dimension measurement in a Revit model: the line it is drawn along, the references it
 * spans, a direction, a category, and extra axes for sloped framing.
 */
using Autodesk.Revit.DB;
using BralaRel.Geometry.Extensions;
using BralaRel.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using System.Collections.Generic;

namespace BralaRel.Revit.FramingDimensioning.BusinessLogic.Measure
{
    public class MeasurementBase
    {
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }
        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }
        public bool FlipDimension { get; set; }

        public virtual Line MeasureLine { get; set; }
        public virtual ReferenceArray References { get; set; }
        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }
        public virtual XYZ Direction { get; set; }
        public MeasurementCategory MeasurementCategoryType { get; set; }
        public string Tag { get; set; }

        public MeasurementBase()
        {
            // A new instance starts with empty References and DuplicateReferences and a zero
            // Direction, while MeasureLine stays unset.
            Initialize();
        }

        private void Initialize()
        {
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();
            Direction = XYZ.Zero;
        }

        public virtual void MoveTo(XYZ point)
        {
            // Replaces MeasureLine with the moved line, so MeasureLine must be assigned before
            // this is called.
            MeasureLine = MeasureLine.MoveTo(point);
        }

        public bool IsSlopedStrFraming()
        {
            // Only the Sloped category counts; any other category returns false.
            return MeasurementCategoryType == MeasurementCategory.Sloped;
        }
    }
}
