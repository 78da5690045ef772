using System;
using Autodesk.Revit.DB;

namespace BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.Profile
{
    /// <summary>
    /// A straight segment of a wall's top or bottom profile, with the marks of its ends.
    /// </summary>
    public class ProfileSegment
    {
        public ProfileSegment(Line line)
        {
            Line = line;
        }

        public Line Line { get; }
        public bool IsEndLeft { get; set; }
        public bool IsEndRight { get; set; }
        public bool IsTConnectionStart { get; set; }
        public bool IsTConnectionEnd { get; set; }

        /// <summary>
        /// The segment's rise in degrees, from -90 (straight down) to 90 (straight up); up is the
        /// bottom-to-top direction when rotating by slope, else the vertical.
        /// </summary>
        public double GetRealPitch(bool rotateBySlope, XYZ bottomToTopDirection)
        {
            var up = rotateBySlope ? bottomToTopDirection.Normalize() : XYZ.BasisZ;
            var sine = Math.Max(-1, Math.Min(1, Line.Direction.DotProduct(up)));
            return Math.Asin(sine) * 180 / Math.PI;
        }
    }
}
