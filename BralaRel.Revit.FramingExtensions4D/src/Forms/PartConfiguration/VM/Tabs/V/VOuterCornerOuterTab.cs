/*
 * Sets up the V tab for the outer corner on the outer sheathing. It uses the shared V tag, a
 * caption looked up by key alone, and the Outer-Corner-Outer-Sheating folder with the
 * LConnectionTree_Tab3 image, both set before SetDefaultImages.
 */
using System.Text;

namespace BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public VOuterCornerOuterTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterOutterSheating");
            BaseImagePath = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component" +
                            "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab3";
            SetDefaultImages();
        }

        public bool IsModification { get; set; }
    }
}
