/*
 * Configures the tab for T connection inner sheathing. It sets the tag, a caption looked up by
 * localization key, and an image folder and base name, then calls the inherited SetDefaultImages
 * only after both image values are in place.
 */
using BralaRel.Utilities;

namespace BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        public ConnectionTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionTConnectionInnerSheating");

            // Pack URI into this assembly's resources, ending in a backslash so it names a folder.
            BaseImagePath = @"pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\T\";
            BaseImageName = "TConnectionTree_Tab1";
            SetDefaultImages();
        }

        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
