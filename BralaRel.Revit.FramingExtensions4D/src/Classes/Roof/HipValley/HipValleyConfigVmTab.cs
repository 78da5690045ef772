/*
 * Hip and valley configuration tab built on MouseMoveChangeImageTabBase; the constructor takes
 * both tab and group box captions from one localized key and empties the base image path and name.
 */
using System.ComponentModel.DataAnnotations;

using BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using Ac;

namespace BralaRel.Revit.FramingExtensions4D.Classes.Roof.HipValley
{
    public class HipValleyConfigVmTab : MouseMoveChangeImageTabBase
    {
        public HipValleyConfigVmTab()
        {
            TAG = nameof(HipValleyConfigVmTab);

            DisplayName = Ac.Mui.Localization.GetString("globalCaptionHipValleyConfiguration");
            GroupBoxDisplayName = Ac.Mui.Localization.GetString("globalCaptionHipValleyConfiguration");
            

            BaseImagePath = string.Empty;
            BaseImageName = string.Empty;

            // Runs last, after the image path and name are emptied, so it sees those empty values.
            SetDefaultImages();
        }
    }
}
