/*
 * Declares a strategy for placing a Revit text note beside a dimension, giving its origin,
 * underline start, alignment and direction.
 */
using Autodesk.Revit.DB;

namespace BralaRel.WorkshopDrawings.TextNote.TextNotePossition;
public interface ITextNotePossitionStrategy
{
    XYZ GetTextNotePositionOrigin(Dimension dimension, PositionType simplifiedPosition);
    XYZ TextNodeUnderlineStartPossition(Dimension dimension, PositionType simplifiedPosition);
    /// <summary>
    /// Alignment and direction take only the position type, so they cannot vary with the dimension.
    /// </summary>
    TextAlignFlags GetTextNoteTextAlignment(PositionType simplifiedPosition);
    XYZ GetTextNoteLineDirection(PositionType simplifiedPosition);
}
