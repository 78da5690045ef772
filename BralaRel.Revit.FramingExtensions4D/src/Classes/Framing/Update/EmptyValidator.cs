/*
 * Accepts every curve, null included, as valid for a frame, without checking its geometry.
 */
using Autodesk.Revit.DB;

namespace BralaRel.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(Curve c)
        {
            return true;
        }
    }
}
