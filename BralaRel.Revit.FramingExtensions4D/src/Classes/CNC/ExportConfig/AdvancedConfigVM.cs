namespace BralaRel.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// The advanced CNC export configuration the CNC tabs refresh their pictures from.
    /// </summary>
    public class AdvancedConfigVM
    {
    }
}
