using System.IO;
using BralaRel.CommonControls.Services;
using BralaRel.Repository.Repositories;
using BralaRel.Revit.FramingExtensions4D;
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;
using Xunit;
using static BralaRel.Utilities.AppDomainUtils;

public class FramingPathsTests : System.IDisposable
{
    private readonly TempFolder _appData = new();

    public FramingPathsTests() => ResetHostSettings();

    /// <summary>
    /// Forgets the framing settings the host keeps for the process.
    /// </summary>
    public static void ResetHostSettings()
    {
        GLOBAL_PARAMETERS.IsTruss = false;
        GLOBAL_PARAMETERS.CONF_PREFIX = "";
        foreach (var key in new[] { FramingConfigurationPathConfigUtils.FramingToolsFolderKey, "ApplicationData_SubProductA23CLT", "ApplicationData_ToolFolder" })
            ConfigAppDomain.SetValue(key, null);
    }

    public void Dispose()
    {
        ResetHostSettings();
        _appData.Dispose();
    }

    [Fact]
    public void DefaultToolFolder_IsMadeOnFirstUse_AndIsTheTrussToolsOwnFolderInTrussMode()
    {
        var common = Path.Combine(_appData.Path, "BralaRel", "Common Settings");
        Assert.Equal(common, ConfigurationRepositoryPathUtils.GetPathToCommonToolFolderNotChanging());
        Assert.True(Directory.Exists(common));

        GLOBAL_PARAMETERS.IsTruss = true;
        ConfigAppDomain.SetValue("ApplicationData_ToolFolder", "Truss");
        Assert.Equal(Path.Combine(_appData.Path, "BralaRel", "Truss"), ConfigurationRepositoryPathUtils.GetFramingToolsMainToolFolder());
        ConfigAppDomain.SetValue("ApplicationData_SubProductA23CLT", "CLT");
        Assert.Equal(Path.Combine(_appData.Path, "BralaRel", "Truss", "CLT"), ConfigurationRepositoryPathUtils.GetFramingToolsMainToolFolder());

        ConfigurationRepositoryPathUtils.DeleteDefaultFramingConfigurationsFolder();
        Assert.False(Directory.Exists(Path.Combine(_appData.Path, "BralaRel", "Truss")));
        ConfigurationRepositoryPathUtils.DeleteDefaultFramingConfigurationsFolder();
    }

    [Fact]
    public void FramingToolsFolder_IsTheKeptSetting_ElseTheDefaultWhichIsThenKept()
    {
        var common = Path.Combine(_appData.Path, "BralaRel", "Common Settings");
        Assert.Equal(common, ConfigurationRepositoryPathUtils.GetFramingToolsMainToolFolder());
        Assert.Equal(common, FramingConfigurationPathConfigUtils.GetPathSettings());

        var kept = Path.Combine(_appData.Path, "Kept");
        FramingConfigurationPathConfigUtils.SetPath(FramingConfigurationPathConfigUtils.GetPathSettingsOld(), kept);
        GLOBAL_PARAMETERS.CONF_PREFIX = "Wall";
        Assert.Equal(Path.Combine(kept, "Framing Configurations", "Wall"), ConfigurationRepositoryPathUtils.GetPathToFramingConfigurations());
        Assert.Equal(Path.Combine(kept, "Shop Drawing Configurations", "Shop Drawing Configurations", "Wall"),
            ConfigurationRepositoryPathUtils.GetPathToShopDrawingConfigurationsMainFolder());
        Assert.Equal(Path.Combine(kept, "Shop Drawing Configurations", "Dimensioning Configurations", "Wall"),
            ConfigurationRepositoryPathUtils.GetPathToFrameDimensioningConfigurationsMainFolder());
        Assert.True(Directory.Exists(ConfigurationRepositoryPathUtils.GetOrCreatePathToSelectionFiltersConfigurations()));

        ConfigAppDomain.SetValue("ApplicationData_SubProductA23CLT", "CLT");
        Assert.Equal(Path.Combine(kept, "CLT"), ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder());

        File.WriteAllText(Path.Combine(_appData.Path, "file"), "");
        FramingConfigurationPathConfigUtils.SetPath(FramingConfigurationPathConfigUtils.GetPathSettingsOld(), Path.Combine(_appData.Path, "file"));
        ConfigAppDomain.SetValue("ApplicationData_SubProductA23CLT", null);
        Assert.Equal("", ConfigurationRepositoryPathUtils.GetOrCreatePathToSelectionFiltersConfigurations());
    }

    [Fact]
    public void DefaultConfigurationFilesLocation_ExistsOnceALocationIsKept()
    {
        var repository = Path.Combine(_appData.Path, "Repository");
        Assert.False(ConfigurationRepositoryPathUtils.CreateDefaultConfigurationFilesLocationUserSettingsPathXml(repository));

        ConfigurePathsController.Create().SetDirectoryPath(repository).SetActiveLocation(Path.Combine(_appData.Path, "Chosen"), AccessType.Write);
        Assert.True(ConfigurationRepositoryPathUtils.CreateDefaultConfigurationFilesLocationUserSettingsPathXml(repository));
    }
}
