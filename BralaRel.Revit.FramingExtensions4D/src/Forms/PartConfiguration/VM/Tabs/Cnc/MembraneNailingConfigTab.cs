/*
 * Sets up the membrane nailing tab with a fixed tag, a caption resolved from one localization key
 * and its own image name in the CNC folder. No group box caption is set here. SetDefaultImages
 * runs last, after the image path and name are in place.
 */
using BralaRel.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;

namespace BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    // ReSharper disable once InconsistentNaming
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {

        public MembraneNailingConfigTab()
        {
            TAG = "MembraneNailingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
            BaseImagePath = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component" +
                            "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "MembraneNailing_Tab";
            SetDefaultImages();
        }
        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
