using System.Collections.Generic;
using System.IO;
using System.Linq;
using BralaRel.CommonControls.Services;
using BralaRel.CommonControls.UI.RepositoriesUI.RepositoryManager.Events;
using BralaRel.CommonControls.UI.TreeConfiguration.Classes;
using BralaRel.CutOpening.Domain.Enums;
using BralaRel.CutOpening.Structural.MepOpenings.MepOpeningsConfig;
using BralaRel.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigClassesVM;
using BralaRel.Repository.Repositories;
using Prism.Events;
using Xunit;

public class CutOpeningTests
{
    private static OffsetJoinInterferenceSettingsVM Flagged(bool offsets = false, bool join = false, bool interference = false) => new()
    {
        Offsets = new SettingsVM { ShowNotificationCircle = offsets },
        JoinOpenings = new SettingsVM { ShowNotificationCircle = join },
        Interference = new SettingsVM { ShowNotificationCircle = interference },
    };

    private static ConfigurationVM FlaggedConfiguration()
    {
        var config = new ConfigurationVM();
        config.MainSettings.ShowNotificationCircle = true;
        config.InsulationSettings.PipesInsulations.ShowNotificationCircle = true;
        var duct = new MepInsulationVM();
        duct.SettingsByCategory[ElementCategory.DuctCurves] = Flagged(offsets: true);
        duct.SettingsByCategory[ElementCategory.FlexDuctCurves] = new OffsetJoinInterferenceSettingsVM { Offsets = null };
        config.InsulationSettings.DuctsInsulations.Insulations.Add(new MepInsulationVM());
        config.InsulationSettings.DuctsInsulations.Insulations.Add(duct);
        var pipe = new MepInsulationVM();
        pipe.SettingsByCategory[ElementCategory.PipeSegments] = Flagged(join: true);
        config.InsulationSettings.PipesInsulations.Insulations.Add(pipe);
        config.InsulationSettings.BeamsInsulations.Insulations.Add(new InsulationVM { OffsetJoinInterferenceSettings = Flagged(interference: true) });
        config.InsulationSettings.ConduitsInsulations.Insulations.Add(new InsulationVM { OffsetJoinInterferenceSettings = null });
        config.RoundDuctsConfig.ShowNotificationCircle = true;
        return config;
    }

    private static string Flags(TreeViewNodeProvider node) =>
        (node.ShowNotificationCircle ? "N" : "-") + string.Concat(node.TabsProvider.Cast<TreeViewTabProviderBase>().Select(t => t.ShowNotificationCircle ? "T" : "-"));

    [Fact]
    public void ConfigurationTree_HoldsANodePerSettingWithItsTabsAndFlags()
    {
        var config = FlaggedConfiguration();
        var tree = new ConfigurationTreeWindowVM(new EventAggregator(), null, config);

        Assert.Equal(new[] { "MainSettings", "InsulationSettings", "RectangularDucts", "RoundDucts", "OvalDucts", "PipesFireProtection",
            "PipesPlumbing", "PipesSanitary", "PipesHydronic", "PipesOther", "CableTrays", "Conduits", "Beams" }, tree.TreeNodes.Select(n => n.TAG));
        Assert.Equal(new[] { "Main Settings", "Insulation Settings", "Rectangular Ducts" }, tree.TreeNodes.Take(3).Select(n => n.DisplayName));
        Assert.Equal(new[] { "N-", "N-T", "-T--", "N---", "----", "----", "----", "----", "--T-", "----", "----", "----", "---T" },
            tree.TreeNodes.Select(Flags));
        Assert.Equal(new[] { "OffsetsTab", "JoinOpeningsTab", "InterferenceTab" }, tree.TreeNodes[12].TabsProvider.Select(t => t.TAG));
        Assert.Equal(new[] { "Ducts", "Pipes" }, tree.TreeNodes[1].TabsProvider.Select(t => t.DisplayName));
        Assert.Same(config.RoundDuctsConfig, tree.TreeNodes[3].Data);
        Assert.Same(config.InsulationSettings.DuctsInsulations, ((TreeViewTabProviderBase)tree.TreeNodes[3].TabsProvider[0]).Data);
        Assert.EndsWith("Tree\\RoundDucts.png", tree.TreeNodes[3].ImageResourceName);
        Assert.EndsWith("Side\\RoundDuctOpening.png", ((TreeViewTabProviderBase)tree.TreeNodes[3].TabsProvider[0]).TabInnerImage);
    }

    [Fact]
    public void ConfigurationTree_RefreshesTheJoinAndInterferencePicturesWhenTheMainSettingsChange()
    {
        var config = new ConfigurationVM();
        var tree = new ConfigurationTreeWindowVM(new EventAggregator(), null, config);
        var join = (JoinOpeningsTab)tree.TreeNodes[2].TabsProvider[1];
        var interference = (InterferenceTab)tree.TreeNodes[12].TabsProvider[2];
        Assert.EndsWith("SeparateOpenings.png", join.TabInnerImage);
        Assert.EndsWith("InterferenceNotChecked.png", interference.TabInnerImage);

        config.MainSettings.JoinOpenings = true;
        Assert.EndsWith("JoinedOpenings.png", join.TabInnerImage);

        config.MainSettings = new MainSettingsVM();
        config.MainSettings.CheckInterference = true;
        Assert.EndsWith("SeparateOpenings.png", join.TabInnerImage);
        Assert.EndsWith("InterferenceChecked.png", interference.TabInnerImage);
    }

    [Fact]
    public void ConfigurationTree_PublishesTheLiveConfigurationOnSaveSaveAsAndRename()
    {
        var aggregator = new EventAggregator();
        var config = new ConfigurationVM();
        var tree = new ConfigurationTreeWindowVM(aggregator, null, config);
        var received = new List<string>();
        aggregator.GetEvent<RepositorySaveEvent<ConfigurationVM>>().Subscribe(c => received.Add("save" + (c == config)));
        aggregator.GetEvent<RepositorySaveAsEvent<ConfigurationVM>>().Subscribe(c => received.Add("saveAs" + (c == config)));
        aggregator.GetEvent<RepositoryRenameEvent<ConfigurationVM>>().Subscribe(c => received.Add("rename" + (c == config)));

        tree.SaveConfig();
        tree.SaveAsConfig();
        tree.RenameConfig();

        Assert.Equal(new[] { "saveTrue", "saveAsTrue", "renameTrue" }, received);
    }

    [Fact]
    public void ConfigManagerCutOpening_UsesTheActiveLocation_ElseTheDefaultFolder()
    {
        using var appData = new TempFolder();
        var defaultFolder = ConfigManagerCutOpening.GetConfigurationsFolderPath();
        Assert.Equal(Path.Combine(appData.Path, "BralaRel", "", "Configurations"), defaultFolder);
        Assert.Equal(defaultFolder, ConfigManagerCutOpening.GetCOConfigurationsFolderPath());

        Directory.CreateDirectory(defaultFolder);
        Assert.True(ConfigManagerCutOpening.ValidateActiveLocation());

        var chosen = Path.Combine(appData.Path, "Chosen");
        ConfigurePathsController.Create().SetInitialPersonalPath(defaultFolder).SetActiveLocation(chosen, AccessType.Write);
        Assert.Equal(chosen, ConfigManagerCutOpening.GetCOConfigurationsFolderPath());

        File.WriteAllText(Path.Combine(defaultFolder, ConfigurePathsController.SettingsFileName), "not settings");
        Assert.Equal(defaultFolder, ConfigManagerCutOpening.GetCOConfigurationsFolderPath());
    }

    [Fact]
    public void ConfigurePathsController_KeepsChosenLocations_RefusingUnwritableFolders()
    {
        using var folder = new TempFolder();
        var repository = Path.Combine(folder.Path, "Repository");
        var controller = ConfigurePathsController.Create().SetDirectoryPath(repository).SetInitialPersonalPath(folder.Path);
        var first = Path.Combine(folder.Path, "First");
        var blocker = Path.Combine(folder.Path, "file");
        File.WriteAllText(blocker, "");

        Assert.Equal(folder.Path, controller.GetActiveLocation());
        Assert.False(controller.SetActiveLocation(Path.Combine(blocker, "sub"), AccessType.Write));
        Assert.False(File.Exists(Path.Combine(repository, ConfigurePathsController.SettingsFileName)));

        Assert.True(controller.SetActiveLocation(first, AccessType.Write));
        Assert.True(controller.SetActiveLocation(blocker, AccessType.Read));
        Assert.True(controller.SetActiveLocation(first, AccessType.Read));

        Assert.Equal(first, controller.GetActiveLocation());
        Assert.Equal(new[] { first, blocker }, controller.CreateDockSettingsProvider().Load().Configs);
        Assert.Equal(folder.Path, ConfigurePathsController.Create().SetInitialPersonalPath(folder.Path).GetActiveLocation());
    }
}
