namespace BralaRel.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// The kind of host a frame is built in.
    /// </summary>
    public enum FrameHostType
    {
        WallFrame,
        FloorFrame,
        RoofFrame
    }
}
