namespace BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    /// <summary>
    /// Where the lengthening of a plate end comes from.
    /// </summary>
    public enum EndLengthenType
    {
        AutoCalculatedFromProfile,
        ExternallyLengthenedByOtherElements
    }
}
