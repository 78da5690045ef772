using Autodesk.Revit.DB;

namespace BralaRel.Revit.FramingExtensions4D.Classes.Framing.Update
{
    /// <summary>
    /// Tells whether a curve of an opening takes part in the frame.
    /// </summary>
    public interface IOpeningCurveValidator
    {
        bool IsCurveValidForFrame(Curve c);
    }
}
