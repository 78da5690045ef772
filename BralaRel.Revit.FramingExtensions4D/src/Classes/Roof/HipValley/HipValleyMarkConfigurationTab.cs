/*
 * Marks tab for hip and valley parts on the same base; its own caption uses the marks key, while
 * the group box reuses the hip and valley configuration caption.
 */
using System.ComponentModel.DataAnnotations;


using BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using Ac;

namespace BralaRel.Revit.FramingExtensions4D.Classes.Roof.HipValley
{
    public class HipValleyMarkConfigurationTab : MouseMoveChangeImageTabBase
    {
        public HipValleyMarkConfigurationTab()
        {
            TAG = nameof(HipValleyMarkConfigurationTab);

            DisplayName = Ac.Mui.Localization.GetString("globalCaptionMarks");
            GroupBoxDisplayName = Ac.Mui.Localization.GetString("globalCaptionHipValleyConfiguration");

            BaseImagePath = string.Empty;
            BaseImageName = string.Empty;

            // Runs after the base image path and name are emptied, so it sees those values.
            SetDefaultImages();
        }
    }
}
