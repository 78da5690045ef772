/*
 * No-op ILeftRightSetter: both methods leave the segments untouched, so no end or T-connection
 * flags get set at joins.
 */
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace BralaRel.Revit.FramingExtensions4D.Classes.Utils
{
    public class EmptyLeftRightSetter : ILeftRightSetter
    {
        public void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment
        {
        }

        public void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment
        {
        }
    }
}
