using BralaRel.CommonControls.UI.TreeConfiguration.Classes;
using BralaRel.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigClassesVM;
using static BralaRel.CutOpening.Mui.CutOpeningMui;

namespace BralaRel.CutOpening.Structural.MepOpenings.MepOpeningsConfig
{
    public class MainSettingsTab : TreeViewTabProviderBase
    {
        public MainSettingsTab()
        {
            TAG = nameof(MainSettingsTab);
            DisplayName = GetString("globalCaptionMainSettings", "Main Settings");
        }
    }

    /// <summary>
    /// A tab showing a fixed picture with a tool tip picture.
    /// </summary>
    public abstract class PictureTab : TreeViewTabProviderBase
    {
        protected const string ImagesFolder =
            "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\";

        protected PictureTab(string tabInnerImage, string displayName, string tabToolTipImage)
        {
            TAG = GetType().Name;
            TabInnerImage = tabInnerImage;
            DisplayName = displayName;
            TabToolTipImage = tabToolTipImage;
        }
    }

    public class InsulationSettingTab : PictureTab
    {
        public InsulationSettingTab(string tabInnerImage, string displayName, string tabToolTipImage)
            : base(tabInnerImage, displayName, tabToolTipImage)
        {
        }
    }

    public class OffsetsTab : PictureTab
    {
        public OffsetsTab(string tabInnerImage, string displayName, string tabToolTipImage)
            : base(tabInnerImage, displayName, tabToolTipImage)
        {
        }
    }

    /// <summary>
    /// Its picture shows joined or separate openings, as the main settings say.
    /// </summary>
    public class JoinOpeningsTab : PictureTab
    {
        public JoinOpeningsTab() : base(null, GetString("globalCaptionJoinOpenings", "Join Openings"), null)
        {
        }

        public void RefreshTabImages(ConfigurationVM configuration)
        {
            TabInnerImage = ImagesFolder + (configuration.MainSettings.JoinOpenings ? "JoinedOpenings.png" : "SeparateOpenings.png");
        }
    }

    /// <summary>
    /// Its picture shows whether openings are checked for interference, as the main settings say.
    /// </summary>
    public class InterferenceTab : PictureTab
    {
        public InterferenceTab() : base(null, GetString("globalCaptionInterference", "Interference"), null)
        {
        }

        public void RefreshTabImages(ConfigurationVM configuration)
        {
            TabInnerImage = ImagesFolder + (configuration.MainSettings.CheckInterference ? "InterferenceChecked.png" : "InterferenceNotChecked.png");
        }
    }
}
