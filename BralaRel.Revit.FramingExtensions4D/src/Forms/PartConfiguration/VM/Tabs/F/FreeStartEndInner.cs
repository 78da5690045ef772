/*
 * Configures the start-end inner sheathing connection tab. It sets the tag, localized caption,
 * image folder and base name EndConnectionTree_Tab1, then calls SetDefaultImages once the image
 * values are assigned.
 */
using BralaRel.Utilities;

namespace BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndInner : MouseMoveChangeImageTabBase
    {
        public FreeStartEndInner()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");

            // Pack URI to this assembly's resource folder; the trailing backslash keeps it a
            // folder path.
            BaseImagePath =
                @"pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Start-End-Connection-Inner\";
            BaseImageName = "EndConnectionTree_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
