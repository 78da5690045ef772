using System;
using System.IO;
using Ac.Mui;
using BralaRel.CommonControls.Services;
using BralaRel.CommonControls.UI.RepositoriesUI.RepositoryPath.View;
using BralaRel.Utilities;
using BralaRel.LoggingUtility;

namespace BralaRel.CutOpening.Structural.MepOpenings.MepOpeningsConfig
{
    /// <summary>
    /// Class responsible for managing configuration paths and validation for Cut Opening technology.
    /// </summary>
    public class ConfigManagerCutOpening
    {
        /// <summary>
        /// Gets the configurations folder path for Cut Opening
        /// </summary>
        /// <returns>The active configurations folder path</returns>
        public static string GetCOConfigurationsFolderPath()
        {
            // Any failure in resolving the configured location is swallowed so the default below
            // is used instead.
            try
            {
                return ConfigurePathsController.Create()
                    .SetInitialPersonalPath(GetConfigurationsFolderPath())
                    .GetActiveLocation();
            }
            catch
            {
                // ignored
            }

            // Falling back to the default folder means callers always get a path, even when the
            // active location cannot be resolved; the path is not checked to exist here.
            return GetConfigurationsFolderPath();
        }

        public static string GetConfigurationsFolderPath()
        {
            return Path.Combine(AppDomainUtils.ApplicationData.GetApplicationDataAndToolFolder(), "Configurations");
        }

        public static bool? InvokeConfigurePaths()
        {
            // The default folder is offered as the initial personal path, the same value used as
            // the fallback, and write access is required for the chosen location.
            return new ConfigurePathsShower()
                .SetHelpUrl(null)
                .SetMainOuterGroupBoxHeader(Localization
                    .GetString("labelSelectWhereToStoreCutOpeningConfigFiles", "Select where to store Cut Opening configuration files"))
                .SetInitialPersonalPath(GetConfigurationsFolderPath())
                .SetAccessMode(Repository.Repositories.AccessType.Write)
                .ShowDialog();
        }

        /// <summary>
        /// Validates if the active location of configurations is valid.
        /// </summary>
        /// <returns>True if the active location is valid; otherwise, false.</returns>
        public static bool ValidateActiveLocation()
        {
            try
            {
                if (InputOutputUtilities.DirectoryExists(GetCOConfigurationsFolderPath()))
                {
                    return true;
                }
                // A null dialog result counts as not validated, so only an explicit true makes the
                // location valid.
                return InvokeConfigurePaths().GetValueOrDefault();
            }
            catch (Exception e)
            {
                // Errors are logged rather than rethrown, so a failed check reports false instead
                // of stopping the caller.
                Logger.WriteLine("Unexpected error during configurations active location check", e);
            }
            return false;
        }
    }
}
