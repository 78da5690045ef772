using Autodesk.Revit.DB;

namespace BralaRel.Geometry
{
    public static class LineUtils
    {
        public const double Tolerance = 1e-9;

        /// <summary>
        /// Lines are equal when their start points and their end points lie within the tolerance.
        /// </summary>
        public static bool AreLinesEqual(Line x, Line y)
        {
            return CurveUtils.GetEndPoint(x, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 0), Tolerance)
                   && CurveUtils.GetEndPoint(x, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 1), Tolerance);
        }
    }

    public static class PointUtils
    {
        /// <summary>
        /// Two points are equal when both are given and lie within the tolerance.
        /// </summary>
        public static bool IsTwoPointsEqual(XYZ first, XYZ second)
        {
            return first != null && second != null && first.IsAlmostEqualTo(second, LineUtils.Tolerance);
        }
    }

    public static class CurveUtils
    {
        public static XYZ GetEndPoint(Curve curve, int index)
        {
            return curve.GetEndPoint(index);
        }
    }
}
