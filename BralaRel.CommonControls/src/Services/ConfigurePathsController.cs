using System;
using System.IO;
using System.Xml.Serialization;
using BralaRel.Common.DTO;
using BralaRel.Repository.Repositories;

namespace BralaRel.CommonControls.Services
{
    /// <summary>
    /// Keeps the chosen configuration location in a small settings file in the repository directory
    /// (the initial personal path when no directory is set).
    /// </summary>
    public class ConfigurePathsController
    {
        public const string SettingsFileName = "ConfigurePaths.xml";

        private string _directoryPath;
        private string _initialPersonalPath;

        public static ConfigurePathsController Create()
        {
            return new ConfigurePathsController();
        }

        public ConfigurePathsController SetDirectoryPath(string directoryPath)
        {
            _directoryPath = directoryPath;
            return this;
        }

        public ConfigurePathsController SetInitialPersonalPath(string initialPersonalPath)
        {
            _initialPersonalPath = initialPersonalPath;
            return this;
        }

        public DockSettingsProvider CreateDockSettingsProvider()
        {
            var directory = string.IsNullOrEmpty(_directoryPath) ? _initialPersonalPath : _directoryPath;
            return new DockSettingsProvider(Path.Combine(directory, SettingsFileName));
        }

        /// <summary>
        /// The kept location, else the initial personal path. Throws when the settings file cannot be read.
        /// </summary>
        public string GetActiveLocation()
        {
            return CreateDockSettingsProvider().Load().ActiveLocation ?? _initialPersonalPath;
        }

        /// <summary>
        /// Keeps the location as the active one; with write access asked, a folder that cannot be
        /// written is refused and nothing is kept.
        /// </summary>
        public bool SetActiveLocation(string location, AccessType accessMode)
        {
            if (accessMode == AccessType.Write && !CanWrite(location))
                return false;
            var provider = CreateDockSettingsProvider();
            var settings = provider.Load();
            settings.ActiveLocation = location;
            if (!settings.Configs.Contains(location))
                settings.Configs.Add(location);
            provider.Save(settings);
            return true;
        }

        private static bool CanWrite(string folder)
        {
            try
            {
                Directory.CreateDirectory(folder);
                var probe = Path.Combine(folder, Path.GetRandomFileName());
                File.WriteAllText(probe, "");
                File.Delete(probe);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    public class DockSettingsProvider
    {
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(DockSettings));
        private readonly string _settingsFile;

        public DockSettingsProvider(string settingsFile)
        {
            _settingsFile = settingsFile;
        }

        /// <summary>
        /// The kept settings, or empty ones when there is no settings file yet.
        /// </summary>
        public DockSettings Load()
        {
            if (!File.Exists(_settingsFile))
                return new DockSettings();
            using (var stream = File.OpenRead(_settingsFile))
                return (DockSettings)Serializer.Deserialize(stream);
        }

        public void Save(DockSettings settings)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_settingsFile));
            using (var stream = File.Create(_settingsFile))
                Serializer.Serialize(stream, settings);
        }
    }
}
