/*
 * Sets up the outer sheathing variant of the division profile tab. It uses the same tag as the
 * inner variant, the outer sheathing caption key and the Sheathing_LayoutTree_Tab2 image name. The
 * image path and name are both assigned before SetDefaultImages is called.
 */
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;
using BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    // ReSharper disable once InconsistentNaming
    public class DivisionProfileOuterTabProvider : MouseMoveChangeImageTabBase
    {

        public DivisionProfileOuterTabProvider()
        {
            TAG = "DivisionProfileTab";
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
