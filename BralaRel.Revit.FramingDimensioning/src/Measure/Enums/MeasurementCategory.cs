namespace BralaRel.Revit.FramingDimensioning.BusinessLogic.Measure.Enums
{
    /// <summary>
    /// How the framing a measurement belongs to lies.
    /// </summary>
    public enum MeasurementCategory
    {
        Horizontal,
        Vertical,
        Sloped
    }
}
