/*
 * Sets up the inner sheathing mark tab. Its tag keeps the Sheating spelling of the class name and
 * is shared with the outer mark tab. The caption and image come from the inner sheathing key and
 * the Sheathing_LayoutTree_Tab1 image, both set before SetDefaultImages runs.
 */
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;
using BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    // ReSharper disable once InconsistentNaming
    public class SheatingMarkInnerTabProvider : MouseMoveChangeImageTabBase
    {

        public SheatingMarkInnerTabProvider()
        {
            TAG = "SheatingMarkTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
            BaseImagePath = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component" +
                            "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            SetDefaultImages();
        }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }

}
