/*
 * Sets up a settings tab with a tag, a localized caption, and the folder and name prefix for the
 * images it inherits.
 */
#region Namespaces
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;
using System.Text;
using System.Windows;
#endregion

namespace BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class FreeEndStartTabProvider : MouseMoveChangeImageTabBase
    {


        public FreeEndStartTabProvider()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionFreeEndConnectionSheathing", "");
            // WPF pack URI pointing at image resources inside this assembly.
            BaseImagePath = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Inner\\";
            BaseImageName = "EndConnectionTree_Tab3";
            // Comes after the path and name are assigned, so the base call sees the values set
            // here.
            SetDefaultImages();
        }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
          
          
        }
    }
}
