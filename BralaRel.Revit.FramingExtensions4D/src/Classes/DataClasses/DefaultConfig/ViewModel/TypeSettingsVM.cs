/*
 * Groups five RuleParameterExtended settings for one element category as settable auto-properties,
 * with no logic.
 */
using BralaRel.Revit.FramingExtensions4D.Forms.RP;

namespace BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class TypeSettingsVM
    {
        /// <summary>
        /// Like every property here, this starts null until a caller assigns it.
        /// </summary>
        public RuleParameterExtended SelectedType { get; set; }
        public RuleParameterExtended Width { get; set; }
        public RuleParameterExtended Depth { get; set; }
        public RuleParameterExtended DepthByLayer { get; set; }
        public RuleParameterExtended UseForAll { get; set; }
    }
}
