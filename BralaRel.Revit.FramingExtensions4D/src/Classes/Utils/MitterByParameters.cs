using System;

namespace BralaRel.Revit.FramingExtensions4D.Classes.Utils
{
    public static class MitterByParameters
    {
        public const double AngleTolerance = 1e-6;

        /// <summary>
        /// True for a pitch at a right angle to the plate, up or down, for top and bottom plates alike.
        /// </summary>
        public static bool IsAngle90(double pitch, bool bottom)
        {
            return Math.Abs(Math.Abs(pitch) - 90) <= AngleTolerance;
        }
    }
}
