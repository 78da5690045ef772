/*
 * Sets up the V tab for the inner corner on the outer sheathing. Its caption comes from a
 * one-argument GetString call on Ac.Mui.Localization rather than from FramingLocalizationUtils.
 * Its images come from the Inner-Corner-Outer-Sheating folder with the LConnectionTree_Tab4 image
 * name.
 */
using System.Text;

namespace BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    // ReSharper disable once InconsistentNaming
    public class VInnerCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public VInnerCornerOuterTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerOuterSheating");
            BaseImagePath = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component" +
                            "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab4";
            SetDefaultImages();
        }

        public bool IsModification { get; set; }
    }
}
