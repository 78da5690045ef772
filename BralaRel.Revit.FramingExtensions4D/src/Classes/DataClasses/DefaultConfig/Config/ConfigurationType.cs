using BralaRel.Revit.Extentions.Common.Controls.Modify2MenuCommands.OrientationForm;

namespace BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config
{
    /// <summary>
    /// The kind of framing a configuration makes.
    /// </summary>
    public enum ConfigurationType
    {
        [Localized("globalCaptionNone", "<None>")]
        NONE,
        Wood,
        WoodLog,
        Siding,
        VerticalSiding,
        Batting
    }
}
