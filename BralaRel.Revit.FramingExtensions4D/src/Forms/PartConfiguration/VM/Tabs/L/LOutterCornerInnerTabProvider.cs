/*
 * Configures the L corner tab for outer-corner inner sheathing, using base name
 * LConnectionTree_Tab1. It shares its tag with the other L tabs and the T connection tab, and
 * calls SetDefaultImages after the image values are set.
 */
using BralaRel.Utilities;

namespace BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOutterCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public LOutterCornerInnerTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterInnerSheating");

            // Pack URI to this tab's image folder inside the assembly, closed with a backslash.
            BaseImagePath =
                @"pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Outer-Corner-Inner-Sheating\";
            BaseImageName = "LConnectionTree_Tab1";
            SetDefaultImages();
        }


        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
