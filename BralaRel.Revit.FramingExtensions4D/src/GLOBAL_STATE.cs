using BralaRel.CommonControls.UI;
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses;
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;

namespace BralaRel.Revit.FramingExtensions4D
{
    /// <summary>
    /// What the running tool works on: the host type and whether it is the concrete tool.
    /// </summary>
    public static class GLOBAL_STATE
    {
        public static FrameHostType FrameHostType { get; set; } = FrameHostType.WallFrame;

        public static bool IsConcreteToolRunning { get; set; }

        /// <summary>
        /// The folder shared by the tools under the tool name folder.
        /// </summary>
        public static string CommonSettingFolderName { get; set; } = "Common Settings";

        public static string GetFrameHostString()
        {
            switch (FrameHostType)
            {
                case FrameHostType.FloorFrame:
                    return FramingLocalizationUtils.GetString("globalCaptionFloor", "Floor");
                case FrameHostType.RoofFrame:
                    return FramingLocalizationUtils.GetString("globalCaptionRoof", "Roof");
                default:
                    return FramingLocalizationUtils.GetString("globalCaptionWall", "Wall");
            }
        }

        public static bool IsRoof()
        {
            return FrameHostType == FrameHostType.RoofFrame;
        }

        public static bool IsConcreteTool()
        {
            return IsConcreteToolRunning;
        }
    }

    public static class GLOBAL_SETTINGS
    {
        /// <summary>
        /// Shows every node of the settings trees, whatever the configuration hides.
        /// </summary>
        public static bool OPEN_ALL_TREE;

        /// <summary>
        /// How much of the smart dimensions' settings the user is shown.
        /// </summary>
        public static UserProficiencyLevel UserProficiencySmartDimensions = UserProficiencyLevel.Advanced;
    }

    public static class GLOBAL_PARAMETERS
    {
        /// <summary>
        /// The truss tool keeps its settings in its own folder.
        /// </summary>
        public static bool IsTruss;

        /// <summary>
        /// The sub folder of the running tool's configurations.
        /// </summary>
        public static string CONF_PREFIX = "";
    }
}
