using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace BralaRel.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Vectors are equal when they are parallel, pointing the same way or opposite ways.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        private const double Tolerance = 1e-9;

        public bool Equals(XYZ vector1, XYZ vector2)
        {
            return vector1.Normalize().CrossProduct(vector2.Normalize()).GetLength() <= Tolerance;
        }

        /// <summary>
        /// One hash for all vectors: parallel within a tolerance is no partition of directions, so
        /// any hash that tells directions apart splits some pair that Equals calls parallel.
        /// Grouping then compares each vector with the few directions found so far.
        /// </summary>
        public int GetHashCode(XYZ vector)
        {
            return 0;
        }
    }
}
