/*
 * Sets up the pads nailing tab. The constructor sets a fixed tag, a caption from one localization
 * key, and the CNC image folder and name. Both image fields are assigned before SetDefaultImages
 * is called, the same order the other image tabs use.
 */
using BralaRel.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;

namespace BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class PadsNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public PadsNailingConfigTab()
        {
            TAG = "PadsNailingConfigTab";
            BaseImagePath = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component" +
                            "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionPadsConfigTab", "Pads");
            BaseImageName = "PadsNailing_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
