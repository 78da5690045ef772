/*
 * Sets up the inner sheathing variant of the additional opening offset tab. It shares its tag with
 * the outer variant. The two differ in caption key and in base image name within the sheathing
 * layout image folder. SetDefaultImages runs after both image fields are set.
 */
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;
using BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
namespace BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class AdditionalOpeningOffsetInnerTabProvider : MouseMoveChangeImageTabBase
    {

        public AdditionalOpeningOffsetInnerTabProvider()
        {
            TAG = "AdditionalOpeningOffsetTab";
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
