/*
 * Sets one joint flag on a pair of adjacent profile segments, chosen by whether a segment's real
 * pitch counts as a 90-degree angle. Current's pitch decides next's start-side flag, and next's
 * pitch decides current's end-side flag. Each pitch comes from GetRealPitch with the stored
 * slope-rotation option and bottom-to-top direction, and IsAngle90 also gets the bottom flag.
 * Flags are only set to true, never cleared.
 */
using Autodesk.Revit.DB;
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace BralaRel.Revit.FramingExtensions4D.Classes.Utils
{
    public class StandartLeftRightSetter : ILeftRightSetter
    {
        private readonly bool _bottom;
        private readonly bool _rotateBySlope;
        private readonly XYZ _bottomToTopDirection;
        /// <summary>
        /// Fixed at true, so each call sets exactly one flag.
        /// </summary>
        private readonly bool setLeftRightInPerpendicularJoins = true;

        public StandartLeftRightSetter(bool bottom, bool rotateBySlope, XYZ bottomToTopDirection)
        {
            _bottom = bottom;
            _rotateBySlope = rotateBySlope;
            _bottomToTopDirection = bottomToTopDirection;
        }

        public void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment
        {
            if (setLeftRightInPerpendicularJoins)
            {
                if (MitterByParameters.IsAngle90(current.GetRealPitch(_rotateBySlope, _bottomToTopDirection), _bottom))
                {
                    next.IsEndLeft = true;
                }
                else
                {
                    next.IsTConnectionStart = true;
                }
            }
        }

        public void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment
        {
            if (setLeftRightInPerpendicularJoins)
            {
                // The test is negated here: a non-90 pitch on next sets current's IsEndRight, and
                // a 90 pitch sets IsTConnectionEnd.
                if (!MitterByParameters.IsAngle90(next.GetRealPitch(_rotateBySlope, _bottomToTopDirection), _bottom))
                {
                    current.IsEndRight = true;
                }
                else
                {
                    current.IsTConnectionEnd = true;
                }
            }
        }
    } 
}
