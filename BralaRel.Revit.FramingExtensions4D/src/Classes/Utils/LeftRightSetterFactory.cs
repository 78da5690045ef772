/*
 * Chooses between the no-op and the standard ILeftRightSetter from the framing options passed in.
 */
using Autodesk.Revit.DB;

namespace BralaRel.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LeftRightSetterFactory
    {
        public static ILeftRightSetter Create(bool bottom, bool rotateBySlope, XYZ bottomToTopDirection, bool miter, bool isertRidges, bool applyMitterOffToWallToolMitterTopBottomPlates)
        {
            if (!isertRidges)
            {
                // Without ridges, the no-op setter is used when mitering is on or the mitre-off
                // option is off; with miter false and that option true, the standard setter is
                // used.
                if (miter || !applyMitterOffToWallToolMitterTopBottomPlates)
                {
                    return new EmptyLeftRightSetter();
                }
            }

            return new StandartLeftRightSetter(bottom, rotateBySlope, bottomToTopDirection);
        }
    } 
}
