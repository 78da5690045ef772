/*
 * Sets up the inner sheathing variant of the division profile tab. The constructor assigns the tag
 * it shares with the outer variant, the inner sheathing caption and the Sheathing_LayoutTree_Tab1
 * image. It calls SetDefaultImages once both image fields are in place.
 */
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;
using BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    // ReSharper disable once InconsistentNaming
    public class DivisionProfileInnerTabProvider : MouseMoveChangeImageTabBase
    {

        public DivisionProfileInnerTabProvider()
        {
            TAG = "DivisionProfileTab";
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
