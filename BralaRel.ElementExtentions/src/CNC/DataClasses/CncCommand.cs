namespace BralaRel.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public enum CncCommand
    {
        None
    }
}
