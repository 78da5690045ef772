/*
 * Sets up the V tab for the outer corner on the inner sheathing. It shares its tag with the other
 * V tabs and sets its own image folder and the LConnectionTree_Tab1 image before calling
 * SetDefaultImages. IsModification is a plain settable flag that the constructor leaves false.
 */
using System.Text;

namespace BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    // ReSharper disable once InconsistentNaming
    public class VOuterCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public VOuterCornerInnerTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterInnerSheating");
            BaseImagePath = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component" +
                            "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab1";
            SetDefaultImages();
        }

        public bool IsModification { get; set; }


    }
}
