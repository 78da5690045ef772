/*
 * Defines the kinds of truss member, with each value tagged by a Localized attribute that pairs a
 * label key with English display text.
 */
using BralaRel.Revit.Extentions.Common.Controls.Modify2MenuCommands.OrientationForm;

namespace BralaRel.Revit.FramingExtensions4D.TrussRT.TrussMemberMark
{
    public enum TrussMemberType
    {
        /// <summary>
        /// Invalid is declared first, so it has value zero and is what an unassigned
        /// TrussMemberType field holds.
        /// </summary>
        [Localized("labelInvalid", "Invalid")]
        Invalid,
        [Localized("labelTopChord", "Top Chord")]
        TopChord,
        [Localized("labelBottomChord", "Bottom Chord")]
        BottomChord,
        [Localized("labelVerticalWeb", "Vertical Web")]
        VerticalWeb,
        [Localized("labelDiagonalWeb", "Diagonal Web")]
        DiagonalWeb
    }
}
