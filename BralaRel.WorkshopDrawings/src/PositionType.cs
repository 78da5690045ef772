namespace BralaRel.WorkshopDrawings.TextNote.TextNotePossition;

public enum PositionType
{
    Top,
    Bottom,
    Left,
    Right
}
