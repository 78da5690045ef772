using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using BralaRel.CutOpening.Domain.Enums;
using BralaRel.Wpf.Extensions.Base;

namespace BralaRel.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigClassesVM
{
    /// <summary>
    /// A Cut Opening configuration: main settings, insulation settings and one config per system.
    /// A change of the main settings is told as a change of this configuration.
    /// </summary>
    public class ConfigurationVM : BindableBase
    {
        private MainSettingsVM _mainSettings;

        public ConfigurationVM()
        {
            MainSettings = new MainSettingsVM();
        }

        public MainSettingsVM MainSettings
        {
            get => _mainSettings;
            set
            {
                if (_mainSettings != null)
                    _mainSettings.PropertyChanged -= MainSettingsChanged;
                SetProperty(ref _mainSettings, value);
                if (value != null)
                    value.PropertyChanged += MainSettingsChanged;
            }
        }

        public InsulationSettingsVM InsulationSettings { get; set; } = new InsulationSettingsVM();
        public SettingsVM RectangularDuctsConfig { get; set; } = new SettingsVM();
        public SettingsVM RoundDuctsConfig { get; set; } = new SettingsVM();
        public SettingsVM OvalDuctsConfig { get; set; } = new SettingsVM();
        public SettingsVM PipesFireProtectionConfig { get; set; } = new SettingsVM();
        public SettingsVM PipesPlumbingConfig { get; set; } = new SettingsVM();
        public SettingsVM PipesSanitaryConfig { get; set; } = new SettingsVM();
        public SettingsVM PipesHydronicConfig { get; set; } = new SettingsVM();
        public SettingsVM PipesOtherConfig { get; set; } = new SettingsVM();
        public SettingsVM CableTraysConfig { get; set; } = new SettingsVM();
        public SettingsVM ConduitsConfig { get; set; } = new SettingsVM();
        public SettingsVM BeamsConfig { get; set; } = new SettingsVM();

        private void MainSettingsChanged(object sender, PropertyChangedEventArgs e) => OnPropertyChanged(nameof(MainSettings));
    }

    /// <summary>
    /// Settings that can be flagged for the user's attention.
    /// </summary>
    public class SettingsVM : BindableBase
    {
        private bool _showNotificationCircle;

        public bool ShowNotificationCircle
        {
            get => _showNotificationCircle;
            set => SetProperty(ref _showNotificationCircle, value);
        }
    }

    public class MainSettingsVM : SettingsVM
    {
        private bool _joinOpenings;
        private bool _checkInterference;

        /// <summary>
        /// Openings close to each other are joined into one.
        /// </summary>
        public bool JoinOpenings
        {
            get => _joinOpenings;
            set => SetProperty(ref _joinOpenings, value);
        }

        /// <summary>
        /// Openings are checked for interference with other elements.
        /// </summary>
        public bool CheckInterference
        {
            get => _checkInterference;
            set => SetProperty(ref _checkInterference, value);
        }
    }

    public class InsulationSettingsVM
    {
        public InsulationsListVM<MepInsulationVM> DuctsInsulations { get; set; } = new InsulationsListVM<MepInsulationVM>();
        public InsulationsListVM<MepInsulationVM> PipesInsulations { get; set; } = new InsulationsListVM<MepInsulationVM>();
        public InsulationsListVM<InsulationVM> CableTraysInsulations { get; set; } = new InsulationsListVM<InsulationVM>();
        public InsulationsListVM<InsulationVM> ConduitsInsulations { get; set; } = new InsulationsListVM<InsulationVM>();
        public InsulationsListVM<InsulationVM> BeamsInsulations { get; set; } = new InsulationsListVM<InsulationVM>();
    }

    public class InsulationsListVM<T> : SettingsVM
    {
        public ObservableCollection<T> Insulations { get; set; } = new ObservableCollection<T>();
    }

    /// <summary>
    /// An insulation with the opening settings of one system kind.
    /// </summary>
    public class InsulationVM
    {
        public OffsetJoinInterferenceSettingsVM OffsetJoinInterferenceSettings { get; set; } = new OffsetJoinInterferenceSettingsVM();
    }

    /// <summary>
    /// An insulation of ducts or pipes, with opening settings per system kind.
    /// </summary>
    public class MepInsulationVM
    {
        public Dictionary<ElementCategory, OffsetJoinInterferenceSettingsVM> SettingsByCategory { get; } =
            new Dictionary<ElementCategory, OffsetJoinInterferenceSettingsVM>();

        /// <summary>
        /// The settings for the system kind, or null when the insulation has none for it.
        /// </summary>
        public OffsetJoinInterferenceSettingsVM GetOffsetJoinInterferenceSettingsVM(ElementCategory category)
        {
            return SettingsByCategory.TryGetValue(category, out var settings) ? settings : null;
        }
    }

    public class OffsetJoinInterferenceSettingsVM
    {
        public SettingsVM Offsets { get; set; } = new SettingsVM();
        public SettingsVM JoinOpenings { get; set; } = new SettingsVM();
        public SettingsVM Interference { get; set; } = new SettingsVM();
    }
}
