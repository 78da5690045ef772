/*
 * Bundles a framing segment's line, identifier and beam instance, held by the base type, with a
 * gap value and an optional join view-model item.
 */
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses;
using BralaRel.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel;
using BralaRel.Revit.FramingExtensions4D.Classes.Mark;
using BralaRel.Revit.FramingExtensions4D.Extentions;
using Autodesk.Revit.DB;
namespace BralaRel.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    public class ElementToSplitInfo : LineBeamAndSegmentUID
    {
        /// <summary>
        /// Stays null when the constructor is called without an item.
        /// </summary>
        public ItemInJoinVm CustomItemRepresentingBeam { get; set; }

        public double Gap { get; set; }

        /// <summary>
        /// Line, uid, beam and stud type go to the base constructor, and studType is
        /// StudType.INVALID when not given.
        /// </summary>
        public ElementToSplitInfo(Line segmentLine, string segmentUid, FamilyInstance segmentBeam,
            double gap,StudType studType = StudType.INVALID, ItemInJoinVm item=null) :
            base(segmentLine, segmentUid, segmentBeam, studType)
        {
            CustomItemRepresentingBeam = item;
            Gap = gap;
        }
    }
}
