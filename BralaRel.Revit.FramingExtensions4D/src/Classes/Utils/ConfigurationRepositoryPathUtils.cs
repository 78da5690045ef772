/*
 * Resolves, creates and records the folders that hold the framing tool's configuration files.
 * GetPathToCommonToolFolderNotChanging builds a fixed base folder under the roaming application
 * data folder and creates it if needed. GetFramingToolsMainToolFolder picks the active root from
 * that base or from a stored path setting. The per-kind configuration paths are all built on that
 * root through GetPathToCommonToolFolder. ConfigurePath lets the user choose a storage location in
 * a dialog, then records a "Tool Settings" folder under it in ConfigAppDomain.
 */
using System.IO;
using System.Windows.Controls;
using BralaRel.Common.DTO;
using BralaRel.CommonControls.Services;
using BralaRel.CommonControls.UI.RepositoriesUI.RepositoryPath.View;
using BralaRel.Utilities;
using Ac.Mui;
using static BralaRel.Utilities.AppDomainUtils;

namespace BralaRel.Revit.FramingExtensions4D.Classes.Utils
{
    public static class ConfigurationRepositoryPathUtils
    {
        /// <summary>
        /// Loads the repository settings without showing a dialog and reports whether any
        /// configuration exists.
        /// </summary>
        public static bool CreateDefaultConfigurationFilesLocationUserSettingsPathXml(string configDirectoryPath = null)
        {
            // Only null falls back to the app domain value, which is empty when unset. An empty
            // string passed in is kept as it is.
            configDirectoryPath = configDirectoryPath ??
                                 ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsA23.SpecialFolderForUserSpecificFiles", "");
            // Calling this also creates the base folder if it is missing.
            var defaultPath = GetPathToCommonToolFolderNotChanging();
            var dockSettings = new ConfigurePathsShower()
                .SetRepositoryDirectory(configDirectoryPath)
                .SetInitialPersonalPath(defaultPath)
                .CreateDockSettingsProvider()
                .Load();
            // True when the loaded settings hold at least one configuration.
            return dockSettings.Configs.Count > 0;
        }

        /// <summary>
        /// Returns the dialog result. A true result is returned even when the chosen location does
        /// not exist and nothing is recorded.
        /// </summary>
        public static bool ConfigurePath(string formTitle,
            string formSubtitle = null,
            string configDirectoryPath = null)
        {
            configDirectoryPath = configDirectoryPath ??
                                 ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsA23.SpecialFolderForUserSpecificFiles", "");
            var initialDefaultPath = GetPathToCommonToolFolderNotChanging();
            // A null subtitle is replaced by a localized default header.
            var returnValue = new ConfigurePathsShower()
                .SetTitle(formTitle)
                .SetMainOuterGroupBoxHeader(formSubtitle ?? Localization.GetString("labelSelectWhereToStoreFramingConfigFiles"))
                .SetRepositoryDirectory(configDirectoryPath)
                .SetInitialPersonalPath(initialDefaultPath)
                .ShowDialog();
            if (returnValue)
            {
                // The controller is given the same repository directory and initial path as the
                // dialog before it is asked for the active location.
                var path = ConfigurePathsController.Create().SetDirectoryPath(configDirectoryPath)
                    .SetInitialPersonalPath(initialDefaultPath)
                    .GetActiveLocation();
                if (InputOutputUtilities.DirectoryExists(path))
                {
                    // For example, an active location of C:\Data is recorded as C:\Data\Tool
                    // Settings.
                    var windowTemplateSettingsFolder = Path.Combine(path, "Tool Settings");
                    ConfigAppDomain.SetValue(
                        "PelreLiaRevitBidExtentionsA23.SpecialFolderForUserSpecificFiles.Window",
                        windowTemplateSettingsFolder);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// The folder is created before returning, so callers get a path that exists unless
        /// creation throws.
        /// </summary>
        public static string GetPathToCommonToolFolderNotChanging()
        {
            string toolFolder;
            if (GLOBAL_PARAMETERS.IsTruss)
            {
                toolFolder = ApplicationData.GetApplicationDataAndToolFolder();
            }
            else
            {
                var toolName = ApplicationData.GetFolderNameInFolder(ApplicationData.GetToolNameFolderName(),
                    System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData));
                toolFolder = ApplicationData.GetFolderNameInFolder(GLOBAL_STATE.CommonSettingFolderName, toolName);
            }

            // Directory.CreateDirectory already succeeds on an existing folder, so the Exists
            // check only skips a redundant call.
            if (!Directory.Exists(toolFolder)) Directory.CreateDirectory(toolFolder);
            return toolFolder;
        }

        /// <summary>
        /// The IsTruss branch never reads the stored path setting. The other branch falls back to
        /// the fixed base folder when no path is stored.
        /// </summary>
        public static string GetFramingToolsMainToolFolder()
        {
            string path;
            if (GLOBAL_PARAMETERS.IsTruss)
            {
                var toolFolder = GetPathToCommonToolFolderNotChanging();
                if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
                {
                    toolFolder =
                        Path.Combine(toolFolder, ConfigAppDomain.GetValue("ApplicationData_SubProductA23CLT", ""));
                }

                return toolFolder;
            }

            var pathSetting = FramingConfigurationPathConfigUtils.GetPathSettingsOld();
            path = pathSetting.GetPath();

            if (path == null)
            {
                path = GetPathToCommonToolFolderNotChanging();
                // The fallback is written back so that later calls read a stored path.
                FramingConfigurationPathConfigUtils.SetPath(pathSetting, path);
            }

            // This replaces the path chosen above entirely, using the newer setting plus the
            // subproduct folder name.
            if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
            {
                path = FramingConfigurationPathConfigUtils.GetPathSettings();
                path = Path.Combine(path,
                    ConfigAppDomain.GetValue("ApplicationData_SubProductA23CLT", ""));
            }

            return path;
        }

        /// <summary>
        /// The result is the "Framing Configurations" folder under the active root, combined with
        /// CONF_PREFIX.
        /// </summary>
        public static string GetPathToFramingConfigurations()
        {
            return Path.Combine(GetPathToFramingConfigurationsMainFolder(),
                GLOBAL_PARAMETERS.CONF_PREFIX);
        }

        private static string GetPathToFramingConfigurationsMainFolder()
        {
            return Path.Combine(GetPathToCommonToolFolder(),
                "Framing Configurations");
        }

        public static string GetPathToShopDrawingConfigurationsMainFolder()
        {
            // The "Shop Drawing Configurations" name appears twice, so the result nests one folder
            // of that name inside another.
            return Path.Combine(GetPathToCommonToolFolder(),
                "Shop Drawing Configurations",
                "Shop Drawing Configurations",
                GLOBAL_PARAMETERS.CONF_PREFIX);
        }

        public static string GetPathToFrameDimensioningConfigurationsMainFolder()
        {
            return Path.Combine(GetPathToCommonToolFolder(),
                "Shop Drawing Configurations",
                "Dimensioning Configurations",
                GLOBAL_PARAMETERS.CONF_PREFIX);
        }

        /// <summary>
        /// Returns an empty string instead of throwing when the folder cannot be created, so
        /// callers must check for empty.
        /// </summary>
        public static string GetOrCreatePathToSelectionFiltersConfigurations()
        {
            var pathToSelectionFilters = Path.Combine(GetPathToCommonToolFolder(),
                "Selection Filters Configurations");
            try
            {
                Directory.CreateDirectory(pathToSelectionFilters);
            }
            catch (System.Exception)
            {
                pathToSelectionFilters = string.Empty;
            }

            return pathToSelectionFilters;
        }


        /// <summary>
        /// Alias for GetFramingToolsMainToolFolder, used by every per-kind path above.
        /// </summary>
        public static string GetPathToCommonToolFolder()
        {
            return GetFramingToolsMainToolFolder();
        }


        /// <summary>
        /// Deletes the fixed base folder recursively and ignores every exception, so a partial or
        /// failed delete goes unreported. The path lookup first recreates the folder if it is
        /// missing.
        /// </summary>
        public static void DeleteDefaultFramingConfigurationsFolder()
        {
            try
            {
                Directory.Delete(GetPathToCommonToolFolderNotChanging(), true);
            }
            catch
            {
            }
        }
    }
}
