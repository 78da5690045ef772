/*
 * Keeps the left and right segment counts fixed at construction and reports whether exactly one
 * segment exists across both sides together.
 */
namespace BralaRel.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class LeftRightManager
    {

        private int _leftSegmentsCount;
        private int _rightSegmentsCount;
        public LeftRightManager(int leftSegmentsCount, int rightSegmentsCount)
        {
            _leftSegmentsCount = leftSegmentsCount;
            _rightSegmentsCount = rightSegmentsCount;
        }

        public bool IsTopOrBottomSegmentSingleOne()
        {
            try
            {
                // Only the pairs (1, 0) and (0, 1) return true; (1, 1), (2, 0), (0, 0) or any
                // negative count fall through to false.
                if (_leftSegmentsCount == 1 && _rightSegmentsCount == 0)
                {
                    return true;
                }

                if (_leftSegmentsCount == 0 && _rightSegmentsCount == 1)
                {
                    return true;
                }
            }
            catch
            {

            }
            return false;
        }
    }
}
