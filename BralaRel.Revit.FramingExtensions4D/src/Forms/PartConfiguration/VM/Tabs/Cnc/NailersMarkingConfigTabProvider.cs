/*
 * Sets up the nailer marking tab. The class name ends in Provider while its TAG is
 * NailersMarkingConfigTab, so code that looks tabs up by tag must use the TAG string. The
 * constructor sets the caption and CNC image before calling SetDefaultImages.
 */
using BralaRel.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;

namespace BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {

        public NailersMarkingConfigTabProvider()
        {
            TAG = "NailersMarkingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");
            BaseImagePath = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component" +
                            "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "NailersMarking_Tab";
            SetDefaultImages();
        }
        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
