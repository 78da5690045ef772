namespace BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations
{
    /// <summary>
    /// How the cripple studs above an opening are placed.
    /// </summary>
    public class TopCrippleSettings
    {
        public string TypeName { get; set; }

        public double Spacing { get; set; }
    }
}
