/*
 * Configures the free end-end sheathing connection tab. Its tag is the same as the two start-end
 * tabs in this folder; only caption, image folder and base name (Tab4) differ.
 */
using BralaRel.Utilities;

namespace BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndEndTabProvider()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");

            // Resource folder inside this assembly; SetDefaultImages runs after this and
            // BaseImageName are set.
            BaseImagePath =
                @"pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Free-End-Outer\";
            BaseImageName = "EndConnectionTree_Tab4";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
