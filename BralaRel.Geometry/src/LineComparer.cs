/*
 * Lets hash-based collections match Line objects through LineUtils equality, hashing on the text
 * of both endpoints.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;


namespace BralaRel.Geometry
{
    /// <summary>
    /// Comparer to compare lines in collections
    /// </summary>
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch { }
            // Reached only when endpoint lookup throws; falls back to the object's own hash.
            return obj.GetHashCode();
        }
    }
}
