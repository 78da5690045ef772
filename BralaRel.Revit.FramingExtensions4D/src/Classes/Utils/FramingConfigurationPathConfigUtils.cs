using static BralaRel.Utilities.AppDomainUtils;

namespace BralaRel.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// The framing tools folder, kept in the host's settings.
    /// </summary>
    public static class FramingConfigurationPathConfigUtils
    {
        public const string FramingToolsFolderKey = "PelreLiaRevitBidExtentionsA23.FramingToolsFolder";

        public static PathSetting GetPathSettingsOld()
        {
            return new PathSetting(FramingToolsFolderKey);
        }

        public static void SetPath(PathSetting pathSetting, string path)
        {
            ConfigAppDomain.SetValue(pathSetting.Key, path);
        }

        public static string GetPathSettings()
        {
            return GetPathSettingsOld().GetPath();
        }
    }

    /// <summary>
    /// A folder kept in the host's settings under a key.
    /// </summary>
    public class PathSetting
    {
        public PathSetting(string key)
        {
            Key = key;
        }

        public string Key { get; }

        /// <summary>
        /// The kept folder, or null when none is kept.
        /// </summary>
        public string GetPath()
        {
            return ConfigAppDomain.GetValue(Key, null);
        }
    }
}
