/*
 * Builds the settings tab for the outer sheathing of an inner L corner. It sets the tag that this
 * tab shares with the T tab and the other L tabs, a localized caption, and the folder and file
 * name of its preview image, then has the base class load the default images from them.
 */
using BralaRel.Utilities;

namespace BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public LInnerCornerOuterTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerOuterSheating");

            BaseImagePath =
                @"pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Inner-Corner-Outer-Sheating\";
            BaseImageName = "LConnectionTree_Tab4";
            // SetDefaultImages takes no arguments, so it runs only after BaseImagePath and
            // BaseImageName above have been assigned.
            SetDefaultImages();
        }


        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
