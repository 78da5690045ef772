/*
 * Sets up the inner sheathing layout tab. Its tag is spelled SheathingLayoutTab while the class
 * name uses Sheating, so lookups must use the TAG string, and the outer variant shares this tag.
 * The constructor sets the inner sheathing caption and the Sheathing_LayoutTree_Tab1 image before
 * SetDefaultImages.
 */
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;
using BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
namespace BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    // ReSharper disable once InconsistentNaming
    public class SheatingLayoutInnerTabProvider : MouseMoveChangeImageTabBase
    {

        public SheatingLayoutInnerTabProvider()
        {
            TAG = "SheathingLayoutTab";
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
