using BralaRel.SplitExtentions.HelperClasses;

namespace BralaRel.Revit.Extentions.Common.Controls.Modify2MenuCommands.OrientationForm
{
    /// <summary>
    /// The localized description attribute under the name the enums use.
    /// </summary>
    public class LocalizedAttribute : LocalizedAttributeSplitExtensions
    {
        public LocalizedAttribute(string displayNameKey, string defaultValue) : base(displayNameKey, defaultValue)
        {
        }
    }
}
