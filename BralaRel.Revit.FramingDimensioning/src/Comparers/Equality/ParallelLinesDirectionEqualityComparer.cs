/*
 * Compares Revit lines only by their Direction, so position and length never affect the result, by
 * passing each direction to a ParallelVectorEqualityComparer for both equality and hashing.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;


namespace BralaRel.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line> {
        private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;
        public ParallelLinesDirectionEqualityComparer() {
            Initialize();
        }

        /// <summary>
        /// Public, so calling it again swaps in a fresh comparer.
        /// </summary>
        public void Initialize() {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        public bool Equals(Line line1, Line line2) {
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }

        /// <summary>
        /// Hashes through the same comparer as Equals, so lines it calls equal land in the same
        /// hash bucket.
        /// </summary>
        public int GetHashCode(Line line) {
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }
    }
}
