using System;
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
        private const int HashDigits = 6;

        public bool Equals(XYZ vector1, XYZ vector2)
        {
            return vector1.Normalize().CrossProduct(vector2.Normalize()).GetLength() <= Tolerance;
        }

        /// <summary>
        /// Hashes the unit vector turned to point the same way for both directions.
        /// </summary>
        public int GetHashCode(XYZ vector)
        {
            var unit = vector.Normalize();
            var first = Math.Abs(unit.X) > Tolerance ? unit.X : Math.Abs(unit.Y) > Tolerance ? unit.Y : unit.Z;
            if (first < 0)
                unit = unit * -1;
            return (Math.Round(unit.X, HashDigits) + 0.0, Math.Round(unit.Y, HashDigits) + 0.0, Math.Round(unit.Z, HashDigits) + 0.0).GetHashCode();
        }
    }
}
