/*
 * Configures the start-end outer sheathing connection tab. It mirrors FreeStartEndInner with the
 * same tag but its own caption key, Start-End-Connection-Outer image folder and base name
 * EndConnectionTree_Tab2.
 */
using BralaRel.Utilities;

namespace BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndOuter : MouseMoveChangeImageTabBase
    {
        public FreeStartEndOuter()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");

            // Folder of tab images packed in this assembly, ending in a backslash.
            BaseImagePath =
                @"pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Start-End-Connection-Outer\";
            BaseImageName = "EndConnectionTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
