/*
 * Declares interior and exterior sheathing nailing tabs that share the CNC nailing image but use
 * different tags. Unlike the fixed-caption tabs, both take two localization key and text pairs
 * from the caller, so one class can serve several captions. Each constructor resolves the tab
 * caption and the group box caption separately, then sets the image path and name before
 * SetDefaultImages.
 */
using BralaRel.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;

namespace BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    // ReSharper disable once InconsistentNaming
    public class InteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {

        /// <summary>
        /// Each key goes to FramingLocalizationUtils.GetString together with the text that follows
        /// it in the parameter list. None of the four strings is checked.
        /// </summary>
        public InteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault,
            string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "InteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component" +
                            "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages( AdvancedConfigVM settings)
        {

        }
    }

    // ReSharper disable once InconsistentNaming
    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {

        /// <summary>
        /// Pairs its parameters the same way as the interior tab; only the tag differs.
        /// </summary>
        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, 
            string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "ExteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component" +
                            "\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            SetDefaultImages();
        }
        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }

    }
}
