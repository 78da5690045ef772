using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Ac.Revit.Framing4D.UI.ViewModels;
using BralaRel.LoggingUtility;
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;
using BralaRel.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using BralaRel.Wpf.Extensions.Base;

namespace BralaRel.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// View model of the collapsable modeless dimensioning window.
    /// </summary>
    public class AsyncMainViewModel : ViewModelBaseForDetails
    {
    }

    /// <summary>
    /// View model of the dimensioning configuration selection window.
    /// </summary>
    public class ConfigurationSelectionMainViewModel : ViewModelBaseForDetails
    {
    }

    /// <summary>
    /// View model of the dimensioning configuration settings window.
    /// </summary>
    public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
    {
    }

    /// <summary>
    /// View model of the dimensioning configurations window: the configurations saved in the
    /// dimensioning configurations folder; OK and Cancel close the window with their result.
    /// </summary>
    public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
    {
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(FrameConfigurationBase));

        public DimensionConfigurationMainViewModel()
        {
            OkCommand = new RelayCommand(_ => CloseView(true));
            CancelCommand = new RelayCommand(_ => CloseView(false));
        }

        public RelayCommand OkCommand { get; }

        public RelayCommand CancelCommand { get; }

        public ObservableCollection<FrameConfigurationBase> Configurations { get; } = new ObservableCollection<FrameConfigurationBase>();

        /// <summary>
        /// Reads the saved configurations, one XML file each, in file name order; a file that cannot
        /// be read is logged and left out.
        /// </summary>
        public void Load()
        {
            Configurations.Clear();
            var folder = ConfigurationRepositoryPathUtils.GetPathToFrameDimensioningConfigurationsMainFolder();
            if (!Directory.Exists(folder))
                return;
            foreach (var file in Directory.GetFiles(folder, "*.xml").OrderBy(f => f, StringComparer.Ordinal))
            {
                try
                {
                    using (var stream = File.OpenRead(file))
                        Configurations.Add((FrameConfigurationBase)Serializer.Deserialize(stream));
                }
                catch (InvalidOperationException e)
                {
                    Logger.WriteLine("Cannot read the dimensioning configuration " + file, e);
                }
            }
        }
    }
}
