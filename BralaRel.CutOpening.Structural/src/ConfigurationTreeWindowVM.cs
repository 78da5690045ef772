/*
 * Builds the view model behind a configuration window that shows a tree of setting nodes, each
 * holding a group of tabs, all drawn from one ConfigurationVM. The constructor stores that
 * configuration, subscribes SettingsChangeed to its PropertyChanged event and then calls InitTabs,
 * which fills TreeNodes with a main settings node, an insulation node and one node per duct, pipe,
 * cable tray, conduit and beam system. Notification flags on nodes and tabs are read from flags
 * inside the configuration while the tree is built. SettingsChangeed asks every tab, through
 * reflection, to refresh its images from the configuration. Save, save-as and rename publish that
 * same configuration instance as Prism events.
 */
using System.Linq;
using BralaRel.CommonControls.UI.RepositoriesUI.RepositoryManager.Events;
using BralaRel.CommonControls.UI.TreeConfiguration.Classes;
using BralaRel.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using BralaRel.CutOpening.Mui;
using BralaRel.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigClassesVM;
using BralaRel.CutOpening.Domain.Enums;
using BralaRel.ElementExtentions;
using BralaRel.Wpf.Extensions.ObservableCollections;
using Prism.Events;
using static BralaRel.CutOpening.Mui.CutOpeningMui;

namespace BralaRel.CutOpening.Structural.MepOpenings.MepOpeningsConfig
{
    /// <summary>
    /// Derives from TreeWindowVM, which receives the configuration in its constructor and owns the
    /// TreeNodes collection that InitTabs fills. This class supplies the SaveConfig, SaveAsConfig
    /// and RenameConfig overrides, and each of them publishes the configuration through the event
    /// aggregator.
    /// </summary>
    public class ConfigurationTreeWindowVM : TreeWindowVM
    {
        /// <summary>
        /// Read only by SaveConfig, SaveAsConfig and RenameConfig, each of which gets a Prism event
        /// from it and publishes the configuration on it.
        /// </summary>
        private IEventAggregator _eventAggregator;
        private DocumentContainer _documentContainer;

        /// <summary>
        /// Exposes the configuration field. SettingsChangeed reads this property to hand the
        /// current configuration to each tab's RefreshTabImages. The setter only replaces the
        /// field. It does not rebuild TreeNodes, so nodes and tabs keep the Data objects that
        /// InitTabs took from the instance held at that time.
        /// </summary>
        public ConfigurationVM SAS
        {
            get => _configuration;
            set => _configuration = value;
        }

        /// <summary>
        /// Every method below reads this field rather than a parameter. CollectCurrentConfiguration
        /// returns it as it is, so whatever instance is held here is the one published on save,
        /// save-as and rename.
        /// </summary>
        private ConfigurationVM _configuration = new ConfigurationVM();


        /// <summary>
        /// The configuration and the members read in InitTabs must not be null. That covers
        /// MainSettings, InsulationSettings and its Ducts, Pipes, CableTrays, Conduits and Beams
        /// lists with their Insulations, and each per-system config. They are dereferenced without
        /// checks, so a null one throws here.
        /// </summary>
        public ConfigurationTreeWindowVM(IEventAggregator eventAggregator, DocumentContainer documentContainer, ConfigurationVM configuration):base(configuration)
        {
            _eventAggregator =  eventAggregator;
            _documentContainer = documentContainer;

            // From here on _configuration is the instance passed to the base constructor, and the
            // object from the field initializer is dropped. Every node and tab Data below is taken
            // from this instance.
            _configuration = configuration;
            // The handler is attached before InitTabs runs. InitTabs still calls it once directly
            // at its end, because no property change has fired yet to give the new tabs their
            // images.
            _configuration.PropertyChanged += SettingsChangeed;
            // Must come after the assignment above, since every node and tab takes its Data and
            // notification flag from _configuration. Called any earlier, it would read the default
            // instance from the field initializer.
            InitTabs();
        }

        /// <summary>
        /// Appends 13 nodes to TreeNodes, in this order: main settings, insulation settings,
        /// rectangular, round and oval ducts, five pipe systems, cable trays, conduits and beams.
        /// Each system node follows one pattern: build offsets, join-openings and interference
        /// tabs, set each tab's flag from an Any over an insulation list, group the tabs, then
        /// create the node with caption, tabs and name, and set its Data, flag and icon before
        /// adding it. Calling this twice would append a second set of nodes, since nothing here
        /// clears TreeNodes.
        /// </summary>
        private void InitTabs()
        {
            // The main settings node has a single tab. The tab and the node both receive the same
            // MainSettings object as Data.
            var mainSettingsTab = new MainSettingsTab()
            {
                Data = _configuration.MainSettings
            };

            var mainSettingsGroupedTabs = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                mainSettingsTab
            };

            // GetString is called with a resource key and an English text. Every caption in this
            // method, node or tab, is fetched this way.
            var mainSettingsCaption = GetString("globalCaptionMainSettings", "Main Settings");
            // The third argument is a fixed, non-localized string, unlike the caption. Each node
            // in this method passes a different one.
            var mainSettingsNode =
                new TreeViewNodeProvider(mainSettingsCaption, mainSettingsGroupedTabs, "MainSettings");
            // A WPF pack URI naming an image compiled into the BralaRel.CutOpening.Structural
            // assembly. Node icons come from the Tree folder, tab side images from Side, and
            // tooltip images from ToolTips.
            mainSettingsNode.ImageResourceName =
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\MainSettings.png";
            mainSettingsNode.Data = _configuration.MainSettings;
            // A bool is copied here, so the node holds the value MainSettings had at build time.
            // SettingsChangeed refreshes only tab images and does not reassign this flag.
            mainSettingsNode.ShowNotificationCircle = _configuration.MainSettings.ShowNotificationCircle;

            TreeNodes.Add(mainSettingsNode);


            // The constructor arguments are a side image path, a localized caption and a tooltip
            // image path. The ducts insulation tab works on the whole DuctsInsulations object.
            var insulationRectangularTab = new InsulationSettingTab(
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\InsulationConfigRect.png",
                GetString("globalCaptionDucts", "Ducts"),
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\InsulationConfigRectToolTip.png")
            {
                Data = _configuration.InsulationSettings.DuctsInsulations
            };

            // The insulation tabs read a flag directly on the insulations object. The system tabs
            // further down instead scan the individual entries in its Insulations list.
            insulationRectangularTab.ShowNotificationCircle = _configuration.InsulationSettings.DuctsInsulations.ShowNotificationCircle;

            // The pipes insulation tab has the same shape as the ducts one, with round images and
            // the PipesInsulations object as Data.
            var insulationRoundTab = new InsulationSettingTab(
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\InsulationConfigRound.png",
                GetString("globalCaptionPipes", "Pipes"),
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\InsulationConfigRoundToolTip.png")
            {
                Data = _configuration.InsulationSettings.PipesInsulations
            };
            insulationRoundTab.ShowNotificationCircle = _configuration.InsulationSettings.PipesInsulations.ShowNotificationCircle;

            var insulationGroupedTabs = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                insulationRectangularTab,
                insulationRoundTab
            };

            var insulationSettingsCaption = GetString("globalCaptionInsulationSettings", "Insulation Settings");
            var insulationSettingsNode =
                new TreeViewNodeProvider(insulationSettingsCaption, insulationGroupedTabs, "InsulationSettings");
            insulationSettingsNode.ImageResourceName =
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\InsulationConfig.png";
            insulationSettingsNode.Data = _configuration.InsulationSettings;
            // The insulation node shows its circle when either tab would. For example, ducts true
            // and pipes false gives true, and both false gives false. The node has no flag of its
            // own on InsulationSettings that is read here.
            insulationSettingsNode.ShowNotificationCircle =
                _configuration.InsulationSettings.DuctsInsulations.ShowNotificationCircle ||
                _configuration.InsulationSettings.PipesInsulations.ShowNotificationCircle;
            TreeNodes.Add(insulationSettingsNode);




            // The rectangular, round and oval duct nodes all give their tabs the same
            // DuctsInsulations object as Data and differ only in images and captions. The
            // ElementCategory used to compute the flags is the only per-system input these tabs
            // get in this method.
            var rectangularDucts = new OffsetsTab(
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\RectangularDuctOpening.png",
                GetString("globalCaptionCutOffsets", "Cut Offsets"),
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\RectangularDuctOpeningToolTip.png")
            {
                Data = _configuration.InsulationSettings.DuctsInsulations
            };
            // For each insulation entry, the lookup for DuctCurves can run up to three times, and
            // && stops at the first null. Suppose there are two entries, where the first returns
            // null and the second returns settings whose Offsets has the circle flag set. The
            // first entry is false, the second is true, so Any yields true. An empty Insulations
            // list yields false without calling the lookup at all.
            rectangularDucts.ShowNotificationCircle = _configuration.InsulationSettings.DuctsInsulations.Insulations.Any(x =>
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.DuctCurves) != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.DuctCurves).Offsets != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.DuctCurves).Offsets.ShowNotificationCircle);

            // Join-opening and interference tabs take no constructor arguments, so they carry no
            // per-system images. Only their Data and flag are set here.
            var rectangularJoinOpenings = new JoinOpeningsTab()
            {
                Data = _configuration.InsulationSettings.DuctsInsulations
            };

            // Same null-guarded scan as the offsets flag, but it tests the JoinOpenings part of
            // the DuctCurves settings.
            rectangularJoinOpenings.ShowNotificationCircle = _configuration.InsulationSettings.DuctsInsulations.Insulations.Any(x =>
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.DuctCurves) != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.DuctCurves).JoinOpenings != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.DuctCurves).JoinOpenings.ShowNotificationCircle);

            

            var rectangularDuctsInterference = new InterferenceTab()
            {
                Data = _configuration.InsulationSettings.DuctsInsulations
            };
            // Same scan again, this time on the Interference part. The three tab flags of a node
            // are computed independently, so any combination of them can be true.
            rectangularDuctsInterference.ShowNotificationCircle = _configuration.InsulationSettings.DuctsInsulations.Insulations.Any(x =>
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.DuctCurves) != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.DuctCurves).Interference != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.DuctCurves).Interference.ShowNotificationCircle);

            // Tabs go in as offsets, join openings, interference. Every system node below uses
            // this same order.
            var rectangularDuctsGroupedTabs = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                rectangularDucts,
                rectangularJoinOpenings,
                rectangularDuctsInterference
            };

            var rectangularDuctsCaption = GetString("globalCaptionRectangularDucts", "Rectangular Ducts");
            var rectangularDuctsNode = new TreeViewNodeProvider(rectangularDuctsCaption, rectangularDuctsGroupedTabs, "RectangularDucts");
            // The node's Data is the per-system config, not the insulations object the tabs hold.
            // Its flag comes only from RectangularDuctsConfig, so a tab can show a circle while
            // its node does not, and the other way round.
            rectangularDuctsNode.Data = _configuration.RectangularDuctsConfig;
            rectangularDuctsNode.ShowNotificationCircle = _configuration.RectangularDuctsConfig.ShowNotificationCircle;
            // Node icons are assigned after the flag here, but before it for some other nodes. The
            // order of these property sets makes no difference to anything this method reads.
            rectangularDuctsNode.ImageResourceName =
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\RectangularDucts.png";
            TreeNodes.Add(rectangularDuctsNode);




            // The round duct tabs compute their flags with ElementCategory.FlexDuctCurves, from
            // the same DuctsInsulations entries the rectangular tabs scanned with DuctCurves.
            var roundDuctsFamilyOffset = new OffsetsTab(
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\RoundDuctOpening.png",
                GetString("globalCaptionCutOffsets", "Cut Offsets"),
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\RoundDuctOpeningToolTip.png")
            {
                Data = _configuration.InsulationSettings.DuctsInsulations
            };
            // Same three-step null-guarded scan as for rectangular ducts, keyed by FlexDuctCurves.
            // An entry whose lookup returns null counts as false.
            roundDuctsFamilyOffset.ShowNotificationCircle = _configuration.InsulationSettings.DuctsInsulations.Insulations.Any(x =>
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.FlexDuctCurves) != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.FlexDuctCurves).Offsets != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.FlexDuctCurves).Offsets.ShowNotificationCircle);


            var roundDuctsJoinOpenings = new JoinOpeningsTab()
            {
                Data = _configuration.InsulationSettings.DuctsInsulations
            };
            roundDuctsJoinOpenings.ShowNotificationCircle = _configuration.InsulationSettings.DuctsInsulations.Insulations.Any(x =>
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.FlexDuctCurves) != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.FlexDuctCurves).JoinOpenings != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.FlexDuctCurves).JoinOpenings.ShowNotificationCircle);


            var roundDuctsInterference = new InterferenceTab()
            {
                Data = _configuration.InsulationSettings.DuctsInsulations
            };
            roundDuctsInterference.ShowNotificationCircle = _configuration.InsulationSettings.DuctsInsulations.Insulations.Any(x =>
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.FlexDuctCurves) != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.FlexDuctCurves).Interference != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.FlexDuctCurves).Interference.ShowNotificationCircle);

            var roundDuctsGroupedTabs = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                roundDuctsFamilyOffset,
                roundDuctsJoinOpenings,
                roundDuctsInterference
            };

            var roundDuctsCaption = GetString("globalCaptionRoundDucts", "Round Ducts");
            var roundDuctsNode = new TreeViewNodeProvider(roundDuctsCaption, roundDuctsGroupedTabs, "RoundDucts");
            // Data and flag come from RoundDuctsConfig, independent of the three round-duct tab
            // flags computed above.
            roundDuctsNode.Data = _configuration.RoundDuctsConfig;
            roundDuctsNode.ShowNotificationCircle = _configuration.RoundDuctsConfig.ShowNotificationCircle;

            roundDuctsNode.ImageResourceName =
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\RoundDucts.png";
            TreeNodes.Add(roundDuctsNode);




            // The oval duct tabs use ElementCategory.OvalDuctCurves for their flags and the oval
            // images for the offsets tab.
            var ovalDuctsFamilyOffset = new OffsetsTab(
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\OvalDuctOpening.png",
                GetString("globalCaptionCutOffsets", "Cut Offsets"),
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\OvalDuctOpeningToolTip.png")
            {
                Data = _configuration.InsulationSettings.DuctsInsulations
            };

            ovalDuctsFamilyOffset.ShowNotificationCircle = _configuration.InsulationSettings.DuctsInsulations.Insulations.Any(x =>
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.OvalDuctCurves) != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.OvalDuctCurves).Offsets != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.OvalDuctCurves).Offsets.ShowNotificationCircle);
            var ovalDuctsJoinOpenings = new JoinOpeningsTab()
            {
                Data = _configuration.InsulationSettings.DuctsInsulations
            };
            ovalDuctsJoinOpenings.ShowNotificationCircle = _configuration.InsulationSettings.DuctsInsulations.Insulations.Any(x =>
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.OvalDuctCurves) != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.OvalDuctCurves).JoinOpenings != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.OvalDuctCurves).JoinOpenings.ShowNotificationCircle);

            var ovalDuctsInterference = new InterferenceTab()
            {
                Data = _configuration.InsulationSettings.DuctsInsulations
            };
            ovalDuctsInterference.ShowNotificationCircle = _configuration.InsulationSettings.DuctsInsulations.Insulations.Any(x =>
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.OvalDuctCurves) != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.OvalDuctCurves).Interference != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.OvalDuctCurves).Interference.ShowNotificationCircle);

            var ovalDuctsGroupedTabs = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                ovalDuctsFamilyOffset,
                ovalDuctsJoinOpenings,
                ovalDuctsInterference

            };
            var ovalDuctsCaption = GetString("globalCaptionOvalDucts", "Oval Ducts");
            var ovalDuctsNode = new TreeViewNodeProvider(ovalDuctsCaption, ovalDuctsGroupedTabs, "OvalDucts");
            // Data and flag come from OvalDuctsConfig. The icon file name is in the singular,
            // unlike the other tree icons.
            ovalDuctsNode.Data = _configuration.OvalDuctsConfig;
            ovalDuctsNode.ShowNotificationCircle = _configuration.OvalDuctsConfig.ShowNotificationCircle;

            ovalDuctsNode.ImageResourceName =
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\OvalDuct.png";
            TreeNodes.Add(ovalDuctsNode);




            // All five pipe nodes give their tabs the same PipesInsulations object as Data and
            // reuse the PipeOpening images and the Pipes.png icon. They differ in the
            // ElementCategory used for the flags, the caption, the node name and the per-system
            // config. This one uses PipeFireProtection.
            var pipesFireProtectionFamilyOffset = new OffsetsTab(
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\PipeOpening.png",
                GetString("globalCaptionCutOffsets", "Cut Offsets"),
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\PipeOpeningToolTip.png")
            {
                Data = _configuration.InsulationSettings.PipesInsulations
            };

            // True as soon as any pipe insulation entry has PipeFireProtection settings whose
            // Offsets flag is set. For example, three entries where only the last qualifies still
            // give true.
            pipesFireProtectionFamilyOffset.ShowNotificationCircle = _configuration.InsulationSettings.PipesInsulations.Insulations.Any(x =>
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipeFireProtection) != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipeFireProtection).Offsets != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipeFireProtection).Offsets.ShowNotificationCircle);

            var pipesFireProtectionJoinOpenings = new JoinOpeningsTab()
            {
                Data = _configuration.InsulationSettings.PipesInsulations
            };
            pipesFireProtectionJoinOpenings.ShowNotificationCircle = _configuration.InsulationSettings.PipesInsulations.Insulations.Any(x =>
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipeFireProtection) != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipeFireProtection).JoinOpenings != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipeFireProtection).JoinOpenings.ShowNotificationCircle);

            var pipesFireProtectionInterference = new InterferenceTab()
            {
                Data = _configuration.InsulationSettings.PipesInsulations
            };
            pipesFireProtectionInterference.ShowNotificationCircle = _configuration.InsulationSettings.PipesInsulations.Insulations.Any(x =>
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipeFireProtection) != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipeFireProtection).Interference != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipeFireProtection).Interference.ShowNotificationCircle);

            var pipesFireProtectionGroupedTabs = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                pipesFireProtectionFamilyOffset,
                pipesFireProtectionJoinOpenings,
                pipesFireProtectionInterference
            };

            var pipesFireProtectionCaption = GetString("globalCaptionPipesFireProtection", "Pipes: Fire Protection");
            var pipesFireProtectionNode = new TreeViewNodeProvider(pipesFireProtectionCaption, pipesFireProtectionGroupedTabs,  "PipesFireProtection");
            // Data and flag come from PipesFireProtectionConfig, not from the PipesInsulations
            // entries scanned for the tabs.
            pipesFireProtectionNode.Data = _configuration.PipesFireProtectionConfig;
            pipesFireProtectionNode.ShowNotificationCircle = _configuration.PipesFireProtectionConfig.ShowNotificationCircle;

            pipesFireProtectionNode.ImageResourceName =
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\Pipes.png";
            TreeNodes.Add(pipesFireProtectionNode);




            // Plumbing pipes repeat the fire protection block with ElementCategory.PipePlumbing
            // and PipesPlumbingConfig.
            var pipesPlumbingFamilyOffset = new OffsetsTab(
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\PipeOpening.png",
                GetString("globalCaptionCutOffsets", "Cut Offsets"),
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\PipeOpeningToolTip.png")
            {
                Data = _configuration.InsulationSettings.PipesInsulations
            };
            
            // Keyed by PipePlumbing. An entry without settings for that category is skipped by the
            // first null check.
            pipesPlumbingFamilyOffset.ShowNotificationCircle = _configuration.InsulationSettings.PipesInsulations.Insulations.Any(x =>
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipePlumbing) != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipePlumbing).Offsets != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipePlumbing).Offsets.ShowNotificationCircle);

            var pipesPlumbingJoinOpenings = new JoinOpeningsTab()
            {
                Data = _configuration.InsulationSettings.PipesInsulations
            };

            pipesPlumbingJoinOpenings.ShowNotificationCircle = _configuration.InsulationSettings.PipesInsulations.Insulations.Any(x =>
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipePlumbing) != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipePlumbing).JoinOpenings != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipePlumbing).JoinOpenings.ShowNotificationCircle);


            var pipesPlumbingInterference = new InterferenceTab()
            {
                Data = _configuration.InsulationSettings.PipesInsulations
            };

            pipesPlumbingInterference.ShowNotificationCircle = _configuration.InsulationSettings.PipesInsulations.Insulations.Any(x =>
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipePlumbing) != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipePlumbing).Interference != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipePlumbing).Interference.ShowNotificationCircle);

            var pipesPlumbingGroupedTabs = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                pipesPlumbingFamilyOffset,
                pipesPlumbingJoinOpenings,
                pipesPlumbingInterference
            };

            var pipesPlumbingCaption = GetString("globalCaptionPipesPlumbing", "Pipes: Plumbing");
            var pipesPlumbingNode =
                new TreeViewNodeProvider(pipesPlumbingCaption, pipesPlumbingGroupedTabs, "PipesPlumbing");
            pipesPlumbingNode.Data = _configuration.PipesPlumbingConfig;
            pipesPlumbingNode.ShowNotificationCircle = _configuration.PipesPlumbingConfig.ShowNotificationCircle;
            pipesPlumbingNode.ImageResourceName =
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\Pipes.png";
            TreeNodes.Add(pipesPlumbingNode);




            // Sanitary pipes compute their flags with ElementCategory.PipeCurves and take node
            // Data from PipesSanitaryConfig.
            var pipesSanitaryFamilyOffset = new OffsetsTab(
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\PipeOpening.png",
                GetString("globalCaptionCutOffsets", "Cut Offsets"),
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\PipeOpeningToolTip.png")
            {
                Data = _configuration.InsulationSettings.PipesInsulations
            };
            
            // Keyed by PipeCurves, with the same short-circuit order: settings, then Offsets, then
            // its flag.
            pipesSanitaryFamilyOffset.ShowNotificationCircle = _configuration.InsulationSettings.PipesInsulations.Insulations.Any(x =>
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipeCurves) != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipeCurves).Offsets != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipeCurves).Offsets.ShowNotificationCircle);

            var pipesSanitaryJoinOpenings = new JoinOpeningsTab()
            {
                Data = _configuration.InsulationSettings.PipesInsulations
            };

            pipesSanitaryJoinOpenings.ShowNotificationCircle = _configuration.InsulationSettings.PipesInsulations.Insulations.Any(x =>
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipeCurves) != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipeCurves).JoinOpenings != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipeCurves).JoinOpenings.ShowNotificationCircle);

            var pipesSanitaryInterference = new InterferenceTab()
            {
                Data = _configuration.InsulationSettings.PipesInsulations
            };

            pipesSanitaryInterference.ShowNotificationCircle = _configuration.InsulationSettings.PipesInsulations.Insulations.Any(x =>
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipeCurves) != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipeCurves).Interference != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipeCurves).Interference.ShowNotificationCircle);

            var pipesSanitaryGroupedTabs = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                pipesSanitaryFamilyOffset,
                pipesSanitaryJoinOpenings,
                pipesSanitaryInterference
            };

            var pipesSanitaryCaption = GetString("globalCaptionPipesSanitary", "Pipes: Sanitary");
            var pipesSanitaryNode =
                new TreeViewNodeProvider(pipesSanitaryCaption, pipesSanitaryGroupedTabs, "PipesSanitary");
            pipesSanitaryNode.Data = _configuration.PipesSanitaryConfig;
            pipesSanitaryNode.ShowNotificationCircle = _configuration.PipesSanitaryConfig.ShowNotificationCircle;
            pipesSanitaryNode.ImageResourceName =
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\Pipes.png";
            TreeNodes.Add(pipesSanitaryNode);




            // Hydronic pipes compute their flags with ElementCategory.PipeSegments and take node
            // Data from PipesHydronicConfig.
            var pipesHydronicFamilyOffset = new OffsetsTab(
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\PipeOpening.png",
                GetString("globalCaptionCutOffsets", "Cut Offsets"),
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\PipeOpeningToolTip.png")
            {
                Data = _configuration.InsulationSettings.PipesInsulations
            };
            
            // Keyed by PipeSegments. The lookup is a method call, so it runs again for each of the
            // three conditions on an entry that passes the earlier ones.
            pipesHydronicFamilyOffset.ShowNotificationCircle = _configuration.InsulationSettings.PipesInsulations.Insulations.Any(x =>
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipeSegments) != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipeSegments).Offsets != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipeSegments).Offsets.ShowNotificationCircle);

            var pipesHydronicJoinOpenings = new JoinOpeningsTab()
            {
                Data = _configuration.InsulationSettings.PipesInsulations
            };

            pipesHydronicJoinOpenings.ShowNotificationCircle = _configuration.InsulationSettings.PipesInsulations.Insulations.Any(x =>
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipeSegments) != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipeSegments).JoinOpenings != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipeSegments).JoinOpenings.ShowNotificationCircle);

            var pipesHydronicInterference = new InterferenceTab()
            {
                Data = _configuration.InsulationSettings.PipesInsulations
            };

            pipesHydronicInterference.ShowNotificationCircle = _configuration.InsulationSettings.PipesInsulations.Insulations.Any(x =>
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipeSegments) != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipeSegments).Interference != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipeSegments).Interference.ShowNotificationCircle);

            var pipesHydronicGroupedTabs = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                pipesHydronicFamilyOffset,
                pipesHydronicJoinOpenings,
                pipesHydronicInterference
            };

            var pipesHydronicCaption = GetString("globalCaptionPipesHydronic", "Pipes: Hydronic");
            var pipesHydronicNode = new TreeViewNodeProvider(pipesHydronicCaption, pipesHydronicGroupedTabs, "PipesHydronic");
            pipesHydronicNode.Data = _configuration.PipesHydronicConfig;
            pipesHydronicNode.ShowNotificationCircle = _configuration.PipesHydronicConfig.ShowNotificationCircle;
            pipesHydronicNode.ImageResourceName =
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\Pipes.png";
            TreeNodes.Add(pipesHydronicNode);


            
            
            // The last pipe node uses ElementCategory.FlexPipeCurves for its flags and
            // PipesOtherConfig for its Data.
            var pipesOtherFamilyOffset = new OffsetsTab(
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\PipeOpening.png",
                GetString("globalCaptionCutOffsets", "Cut Offsets"),
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\PipeOpeningToolTip.png")
            {
                Data = _configuration.InsulationSettings.PipesInsulations
            };
            
            // Keyed by FlexPipeCurves. An empty Insulations list leaves all three tab flags of
            // this node false.
            pipesOtherFamilyOffset.ShowNotificationCircle = _configuration.InsulationSettings.PipesInsulations.Insulations.Any(x =>
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.FlexPipeCurves) != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.FlexPipeCurves).Offsets != null &&  
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.FlexPipeCurves).Offsets.ShowNotificationCircle);

            var pipesOtherJoinOpenings = new JoinOpeningsTab()
            {
                Data = _configuration.InsulationSettings.PipesInsulations
            };
            pipesOtherJoinOpenings.ShowNotificationCircle = _configuration.InsulationSettings.PipesInsulations.Insulations.Any(x =>
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.FlexPipeCurves) != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.FlexPipeCurves).JoinOpenings != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.FlexPipeCurves).JoinOpenings.ShowNotificationCircle);


            var pipesOtherInterference = new InterferenceTab()
            {
                Data = _configuration.InsulationSettings.PipesInsulations
            };

            pipesOtherInterference.ShowNotificationCircle = _configuration.InsulationSettings.PipesInsulations.Insulations.Any(x =>
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.FlexPipeCurves) != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.FlexPipeCurves).Interference != null && 
                x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.FlexPipeCurves).Interference.ShowNotificationCircle);

            var pipesOtherGroupedTabs = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                pipesOtherFamilyOffset,
                pipesOtherJoinOpenings,
                pipesOtherInterference
            };

            var pipesOtherCaption = GetString("globalCaptionPipesOther", "Pipes: Other");
            var pipesOtherNode = new TreeViewNodeProvider(pipesOtherCaption, pipesOtherGroupedTabs, "PipesOther");
            pipesOtherNode.Data = _configuration.PipesOtherConfig;
            pipesOtherNode.ShowNotificationCircle = _configuration.PipesOtherConfig.ShowNotificationCircle;
            pipesOtherNode.ImageResourceName =
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\Pipes.png";
            TreeNodes.Add(pipesOtherNode);




            // Cable tray tabs work on CableTraysInsulations. Their flags read the
            // OffsetJoinInterferenceSettings property of each entry directly, with no
            // ElementCategory lookup, so one settings object per entry serves all three tabs.
            var cableTraysFamilyOffset = new OffsetsTab(
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\CableTrayOffset.png",
                GetString("globalCaptionCutOffsets", "Cut Offsets"),
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\CableTrayOffsetToolTip.png")
            {
                Data = _configuration.InsulationSettings.CableTraysInsulations
            };
            
            // Each condition reads a property, not a category lookup. For example, an entry with
            // settings but a null Offsets gives false, and the scan moves on to the next entry.
            cableTraysFamilyOffset.ShowNotificationCircle = _configuration.InsulationSettings.CableTraysInsulations.Insulations.Any(x => 
                x.OffsetJoinInterferenceSettings != null && 
                x.OffsetJoinInterferenceSettings.Offsets != null && 
                x.OffsetJoinInterferenceSettings.Offsets.ShowNotificationCircle);


            var cableTraysJoinOpenings = new JoinOpeningsTab()
            {
                Data = _configuration.InsulationSettings.CableTraysInsulations
            };

            cableTraysJoinOpenings.ShowNotificationCircle = _configuration.InsulationSettings.CableTraysInsulations.Insulations.Any(x =>
                x.OffsetJoinInterferenceSettings != null && 
                x.OffsetJoinInterferenceSettings.JoinOpenings != null && 
                x.OffsetJoinInterferenceSettings.JoinOpenings.ShowNotificationCircle);

            var cableTraysInterference = new InterferenceTab()
            {
                Data = _configuration.InsulationSettings.CableTraysInsulations
            };

            cableTraysInterference.ShowNotificationCircle = _configuration.InsulationSettings.CableTraysInsulations.Insulations.Any(x =>
                x.OffsetJoinInterferenceSettings != null && 
                x.OffsetJoinInterferenceSettings.Interference != null && 
                x.OffsetJoinInterferenceSettings.Interference.ShowNotificationCircle);


            var cableTraysGroupedTabs = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                cableTraysFamilyOffset,
                cableTraysJoinOpenings,
                cableTraysInterference
            };

            var cableTraysCaption = GetString("globalCaptionCableTrays", "Cable Trays");
            var cableTraysNode = new TreeViewNodeProvider(cableTraysCaption, cableTraysGroupedTabs, "CableTrays");
            // Data and flag come from CableTraysConfig, independent of the three tab flags above.
            cableTraysNode.Data = _configuration.CableTraysConfig;
            cableTraysNode.ShowNotificationCircle = _configuration.CableTraysConfig.ShowNotificationCircle;
            cableTraysNode.ImageResourceName =
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\CableTrays.png";
            TreeNodes.Add(cableTraysNode);




            // Conduits repeat the cable tray pattern with ConduitsInsulations as the tab Data and
            // ConduitsConfig for the node.
            var conduitsFamilyOffset = new OffsetsTab(
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\ConduitOpening.png",
                GetString("globalCaptionCutOffsets", "Cut Offsets"),
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\ConduitOpeningToolTip.png")
            {
                Data = _configuration.InsulationSettings.ConduitsInsulations
            };
            
            // Same property-based scan as for cable trays, over the conduit insulation entries.
            conduitsFamilyOffset.ShowNotificationCircle = _configuration.InsulationSettings.ConduitsInsulations.Insulations.Any(x =>
                x.OffsetJoinInterferenceSettings != null && 
                x.OffsetJoinInterferenceSettings.Offsets != null && 
                x.OffsetJoinInterferenceSettings.Offsets.ShowNotificationCircle);

            var conduitsJoinOpenings = new JoinOpeningsTab()
            {
                Data = _configuration.InsulationSettings.ConduitsInsulations
            };
            conduitsJoinOpenings.ShowNotificationCircle = _configuration.InsulationSettings.ConduitsInsulations.Insulations.Any(x =>
                x.OffsetJoinInterferenceSettings != null && 
                x.OffsetJoinInterferenceSettings.JoinOpenings != null && 
                x.OffsetJoinInterferenceSettings.JoinOpenings.ShowNotificationCircle);

            var conduitsInterference = new InterferenceTab()
            {
                Data = _configuration.InsulationSettings.ConduitsInsulations
            };

            conduitsInterference.ShowNotificationCircle = _configuration.InsulationSettings.ConduitsInsulations.Insulations.Any(x =>
                x.OffsetJoinInterferenceSettings != null && 
                x.OffsetJoinInterferenceSettings.Interference != null && 
                x.OffsetJoinInterferenceSettings.Interference.ShowNotificationCircle);

            var conduitsGroupedTabs = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                conduitsFamilyOffset,
                conduitsJoinOpenings,
                conduitsInterference
            };

            var conduitsCaption = GetString("globalCaptionConduits", "Conduits");
            var conduitsNode = new TreeViewNodeProvider(conduitsCaption, conduitsGroupedTabs, "Conduits");
            conduitsNode.Data = _configuration.ConduitsConfig;
            conduitsNode.ShowNotificationCircle = _configuration.ConduitsConfig.ShowNotificationCircle;
            conduitsNode.ImageResourceName =
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\Conduits.png";
            TreeNodes.Add(conduitsNode);




            // The beam offsets tab reuses the cable tray side and tooltip images. Its Data and
            // flags come from BeamsInsulations.
            var beamsFamilyOffset = new OffsetsTab(
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\CableTrayOffset.png",
                GetString("globalCaptionCutOffsets", "Cut Offsets"),
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\CableTrayOffsetToolTip.png")
            {
                Data = _configuration.InsulationSettings.BeamsInsulations
            };
            // Property-based scan over the beam insulation entries, as for cable trays and
            // conduits.
            beamsFamilyOffset.ShowNotificationCircle = _configuration.InsulationSettings.BeamsInsulations.Insulations.Any(x =>
                x.OffsetJoinInterferenceSettings != null && 
                x.OffsetJoinInterferenceSettings.Offsets != null && 
                x.OffsetJoinInterferenceSettings.Offsets.ShowNotificationCircle);

            var beamsJoinOpenings = new JoinOpeningsTab()
            {
                Data = _configuration.InsulationSettings.BeamsInsulations
            };
            beamsJoinOpenings.ShowNotificationCircle = _configuration.InsulationSettings.BeamsInsulations.Insulations.Any(x =>
                x.OffsetJoinInterferenceSettings != null && 
                x.OffsetJoinInterferenceSettings.JoinOpenings != null && 
                x.OffsetJoinInterferenceSettings.JoinOpenings.ShowNotificationCircle);

            var beamsInterference = new InterferenceTab()
            {
                Data = _configuration.InsulationSettings.BeamsInsulations
            };

            beamsInterference.ShowNotificationCircle = _configuration.InsulationSettings.BeamsInsulations.Insulations.Any(x =>
                x.OffsetJoinInterferenceSettings != null && 
                x.OffsetJoinInterferenceSettings.Interference != null && 
                x.OffsetJoinInterferenceSettings.Interference.ShowNotificationCircle);

            var beamsGroupedTabs = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                beamsFamilyOffset,
                beamsJoinOpenings,
                beamsInterference
            };

            var beamsCaption = GetString("globalCaptionBeams", "Beams");
            var beamsNode = new TreeViewNodeProvider(beamsCaption, beamsGroupedTabs, "Beams");
            // Data and flag come from BeamsConfig. This node is added last and so ends up at the
            // bottom of the nodes added here.
            beamsNode.Data = _configuration.BeamsConfig;
            beamsNode.ShowNotificationCircle = _configuration.BeamsConfig.ShowNotificationCircle;

            beamsNode.ImageResourceName =
                "pack://application:,,,/BralaRel.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\Beams64x64.png";
            TreeNodes.Add(beamsNode);

            // A direct call with null sender and arguments is fine, since the handler reads
            // neither. It runs the image refresh once over every tab just built.
            SettingsChangeed(null, null);
        }

        /// <summary>
        /// Serves both as the PropertyChanged handler and as a method called directly. It ignores
        /// which property changed and refreshes every tab of every node on each call. It recomputes
        /// no notification flags, only invokes each tab's RefreshTabImages with the current
        /// configuration.
        /// </summary>
        public void SettingsChangeed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The outer catch ends the whole refresh quietly if walking the collections throws,
            // for example when TreeNodes or a node's TabsProvider is changed during the loop.
            try
            {
                foreach (var nodeProvider in TreeNodes)
                {
                    // TabsProvider is the grouped tab collection passed to each
                    // TreeViewNodeProvider in InitTabs.
                    foreach (var tabsProvider in nodeProvider.TabsProvider)
                    {
                        try
                        {
                            // GetMethod without binding flags finds only a public method named
                            // RefreshTabImages. If a tab has none, it returns null and Invoke
                            // throws. Overloads raise an ambiguity error, a signature that does
                            // not take one ConfigurationVM argument raises a parameter error, and
                            // an exception thrown inside the method arrives wrapped by reflection.
                            // The inner catch absorbs each of these, so one failing tab does not
                            // stop the refresh of the others.
                            tabsProvider.GetType().GetMethod("RefreshTabImages").Invoke(tabsProvider, new object[] { SAS });
                        }
                        catch
                        {
                            // ignored
                        }
                    }
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Publishes the Prism RepositorySaveEvent typed on ConfigurationVM, with the instance that
        /// the tree's tabs draw their Data from. Nothing is copied here, so subscribers receive the
        /// live object.
        /// </summary>
        public override void SaveConfig()
        {
            _eventAggregator
                .GetEvent<RepositorySaveEvent<ConfigurationVM>>()
                .Publish(CollectCurrentConfiguration());
        }

        /// <summary>
        /// Same as SaveConfig but publishes RepositorySaveAsEvent. The subscribers of that event
        /// decide what save-as does with the instance.
        /// </summary>
        public override void SaveAsConfig()
        {
            _eventAggregator
                .GetEvent<RepositorySaveAsEvent<ConfigurationVM>>()
                .Publish(CollectCurrentConfiguration());
        }

        /// <summary>
        /// Publishes RepositoryRenameEvent with the current instance. The configuration itself is
        /// not changed here.
        /// </summary>
        public override void RenameConfig()
        {

            _eventAggregator
                .GetEvent<RepositoryRenameEvent<ConfigurationVM>>()

                .Publish(CollectCurrentConfiguration());
        }

        /// <summary>
        /// Returns the field itself, not a snapshot. The three publishing methods and any external
        /// caller therefore get the object the window is editing, and later edits in the window
        /// show up in it.
        /// </summary>
        public ConfigurationVM CollectCurrentConfiguration()
        {
            return _configuration;
        }
    }
}
