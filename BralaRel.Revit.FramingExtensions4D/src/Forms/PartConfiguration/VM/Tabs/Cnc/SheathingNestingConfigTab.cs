/*
 * Sets up the sheathing nesting tab on the plain TreeViewTabProviderBase. Unlike the other CNC
 * tabs, it sets no image path or name and calls no SetDefaultImages. Its captions come from
 * localization keys and texts supplied by the caller.
 */
using BralaRel.CommonControls.UI.TreeConfiguration.Classes;
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;

namespace BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    // ReSharper disable once InconsistentNaming
    public class SheathingNestingConfigTab: TreeViewTabProviderBase
    {
        public SheathingNestingConfigTab(string displayNameMlCode, string displayNameDefault,
            string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "SheathingNestingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
        }
    }
}
