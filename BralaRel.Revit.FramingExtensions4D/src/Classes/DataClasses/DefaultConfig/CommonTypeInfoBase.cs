namespace BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    /// <summary>
    /// What identifies a family type and its size in a configuration.
    /// </summary>
    public class CommonTypeInfoBase
    {
        public string TypeName { get; set; }
        public string TypeFamilyName { get; set; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }
    }
}
