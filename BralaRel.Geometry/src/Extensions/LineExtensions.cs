using Autodesk.Revit.DB;

namespace BralaRel.Geometry.Extensions
{
    public static class LineExtensions
    {
        /// <summary>
        /// A copy of the line moved sideways so that it passes through the point, its extent along
        /// its direction kept.
        /// </summary>
        public static Line MoveTo(this Line line, XYZ point)
        {
            var start = line.GetEndPoint(0);
            var toPoint = point - start;
            var offset = toPoint - line.Direction * toPoint.DotProduct(line.Direction);
            return Line.CreateBound(start + offset, line.GetEndPoint(1) + offset);
        }
    }
}
