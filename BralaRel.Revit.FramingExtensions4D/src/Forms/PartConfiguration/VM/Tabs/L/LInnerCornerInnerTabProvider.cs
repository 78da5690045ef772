/*
 * Configures the L corner tab for inner-corner inner sheathing. The constructor sets tag,
 * localized caption, image folder and base name LConnectionTree_Tab2, then calls SetDefaultImages
 * after those values. IsModification is a plain settable flag.
 */
using BralaRel.Utilities;

namespace BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public LInnerCornerInnerTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerInnerSheating");

            // Pack URI into this assembly's resources; the trailing backslash marks a folder, not
            // a file.
            BaseImagePath =
                @"pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Inner-Corner-Inner-Sheating\";
            BaseImageName = "LConnectionTree_Tab2";
            SetDefaultImages();
        }


        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
