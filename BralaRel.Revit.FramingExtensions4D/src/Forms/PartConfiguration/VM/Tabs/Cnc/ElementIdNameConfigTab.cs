/*
 * Declares two tabs, ElementIdNameConfigTab and ElementNamingConfigTab. Their constructors set the
 * same tag, localized caption, CNC image path and image name, then call SetDefaultImages. The two
 * classes differ only in the view model type that their RefreshTabImages method accepts.
 */
using BralaRel.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;

namespace BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    // ReSharper disable once InconsistentNaming
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {

        public ElementIdNameConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component" +
                            "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            // SetDefaultImages is called only after BaseImagePath and BaseImageName hold this
            // tab's values. Calling it earlier would run it before they are assigned.
            BaseImageName = "CNC_Mark_Tab";
            SetDefaultImages();
        }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }

    // ReSharper disable once InconsistentNaming
    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {

        /// <summary>
        /// Sets up the same tag, caption and image values as ElementIdNameConfigTab above.
        /// </summary>
        public ElementNamingConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component" +
                            "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            SetDefaultImages();
        }
        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }


}
