/*
 * Sets up the outer sheathing variant of the additional opening offset tab, using the outer
 * sheathing caption key and the Sheathing_LayoutTree_Tab2 image. Its tag matches the inner
 * variant, so the tag alone does not tell the two apart. SetDefaultImages runs after the image
 * fields are assigned.
 */
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;
using BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
namespace BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class AdditionalOpeningOffsetOutterTabProvider : MouseMoveChangeImageTabBase
    {

        public AdditionalOpeningOffsetOutterTabProvider()
        {
            TAG = "AdditionalOpeningOffsetTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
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
