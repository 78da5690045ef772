/*
 * Sets up the special layout split settings tab. It sits in the Shared folder but takes its image
 * from the sheathing layout image folder, using Sheathing_LayoutTree_Tab2, the same image name as
 * the outer sheathing tabs. The tag and caption key are fixed, and SetDefaultImages runs after
 * both image fields are set.
 */
using System.Text;
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;
using BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared
{
    // ReSharper disable once InconsistentNaming
    public class SplitSettingsTabProvider : MouseMoveChangeImageTabBase
    {
        public SplitSettingsTabProvider()
        {
            TAG = "SplitSettingsTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSpecialLayout", "Special Layout");
            BaseImagePath = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component" +
                            "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
