using System;
using System.IO;

namespace BralaRel.Utilities
{
    public static class AppDomainUtils
    {
        /// <summary>
        /// Settings the host add-in keeps in the application domain, by key.
        /// </summary>
        public static class ConfigAppDomain
        {
            public static string GetValue(string key, string defaultValue)
            {
                return AppDomain.CurrentDomain.GetData(key) as string ?? defaultValue;
            }

            public static void SetValue(string key, string value)
            {
                AppDomain.CurrentDomain.SetData(key, value);
            }

            /// <summary>
            /// True when the host runs the CLT or smart documentation sub-product, which names its
            /// own folder.
            /// </summary>
            public static bool IsWoodFramingCltOrSmartDocumentation()
            {
                return !string.IsNullOrEmpty(GetValue("ApplicationData_SubProductA23CLT", ""));
            }
        }

        /// <summary>
        /// Folders under the user's application data: the tool name folder, then the tool's own folder,
        /// both named by the host's settings.
        /// </summary>
        public static class ApplicationData
        {
            public static string GetToolNameFolderName()
            {
                return ConfigAppDomain.GetValue("ApplicationData_ToolName", "BralaRel");
            }

            public static string GetFolderNameInFolder(string folderName, string parentFolder)
            {
                return Path.Combine(parentFolder, folderName);
            }

            public static string GetApplicationDataAndToolFolder()
            {
                var toolName = GetFolderNameInFolder(GetToolNameFolderName(),
                    Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                return GetFolderNameInFolder(ConfigAppDomain.GetValue("ApplicationData_ToolFolder", ""), toolName);
            }
        }
    }

    public static class InputOutputUtilities
    {
        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }
    }
}
