using System.Linq;
using Autodesk.Revit.DB.Structure;
using BralaRel.Revit.FramingExtensions4D;
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses;
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using BralaRel.Revit.FramingExtensions4D.Classes.Mark;
using BralaRel.Revit.FramingExtensions4D.Forms;
using BralaRel.Revit.FramingExtensions4D.Forms.RP;
using BralaRel.Wpf.Extensions.ObservableCollections;
using Xunit;

public class FramingTreeTests : System.IDisposable
{
    public void Dispose()
    {
        GLOBAL_STATE.FrameHostType = FrameHostType.WallFrame;
        GLOBAL_STATE.IsConcreteToolRunning = false;
        GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
    }

    private static string Visible(TreeNodesInfoVM t) => string.Concat(new[]
    {
        t.WindowFraming, t.DoorFraming, t.LConnection, t.TConnection, t.FConnection, t.VConnection, t.Ridge, t.Brace, t.CutOpenings
    }.Select(n => n.IsVisible ? "1" : "0"));

    [Fact]
    public void FloorRoofAndLogTrees_HaveTheirCaptionsPicturesAndVisibility()
    {
        GLOBAL_STATE.FrameHostType = FrameHostType.FloorFrame;
        var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
        Assert.Equal((FrameHostType.FloorFrame, ConfigurationType.Wood), (floor.Ft, floor.Ct));
        Assert.Equal("Floor Framing", floor.WallFraming.DisplayName);
        Assert.Equal(("Common Settings", "Window Framing", "Ridge Stud"), (floor.CommonSettings.DisplayName, floor.WindowFraming.DisplayName, floor.Ridge.DisplayName));
        Assert.EndsWith("Tree\\FloorFrame\\Noging.png", floor.Nogging.ResourceImage);
        Assert.Equal("FloorOpeningFrame", floor.WallFraming.PreviewResourceImage);
        Assert.Equal("Bridging", floor.Nogging2.PreviewResourceImage);
        Assert.Equal("100010111", Visible(floor));

        GLOBAL_STATE.FrameHostType = FrameHostType.RoofFrame;
        var roof = new TreeNodesInfoVM(FrameHostType.RoofFrame, StructuralMaterialType.Steel);
        Assert.Equal("Stud, Top and Bottom Plate", roof.WallFraming.DisplayName);
        Assert.EndsWith("Tree\\RoofFrame\\ContinuousNoging.png", roof.Nogging2.ResourceImage);
        Assert.Equal("Bridging", roof.Nogging.PreviewResourceImage);
        Assert.Equal("RoofWallFrame", roof.CommonSettings.PreviewResourceImage);

        var wall = new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Steel);
        Assert.EndsWith("Tree\\Bridging.png", wall.Nogging.ResourceImage);

        GLOBAL_STATE.IsConcreteToolRunning = true;
        var log = TreeNodesInfoVM.GetLogInfo(FrameHostType.FloorFrame);
        Assert.Equal((FrameHostType.WallFrame, ConfigurationType.WoodLog), (log.Ft, log.Ct));
        Assert.Equal("Wood Log", log.Nogging.DisplayName);
        Assert.Equal("111111000", Visible(log));
        Assert.False(TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame).Ridge.IsVisible);
        GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
        Assert.True(TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame).Ridge.IsVisible);
        Assert.Equal("Batten", TreeNodesInfoVM.GetBattenInfo(FrameHostType.FloorFrame).Nogging.DisplayName);
    }

    [Fact]
    public void GetPreviewImage_PrefixesByConfigurationAndPicksByTagAndStudType()
    {
        var wall = new TreeNodesInfoVM(FrameHostType.WallFrame);
        var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
        var log = TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame);
        var batten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame);

        Assert.Equal("WindowFraming_Sill", wall.GetPreviewImage("OpeningFraming", StudType.SillStud));
        Assert.Equal("FloorNogging", floor.GetPreviewImage("Nogging", StudType.NoggingStud));
        Assert.Equal("LogDoorFraming_King_Studs", log.GetPreviewImage("DoorFraming", StudType.KingStud));
        Assert.Equal("BattenWallFraming_Bottom_Plate_Cut", batten.GetPreviewImage("Bottom_Plate_Cut", StudType.BottomStud));
        Assert.Equal("FloorWallFraming_Bottom_Plate", floor.GetPreviewImage("WallFraming", StudType.BottomStud));
        Assert.Equal("FloorWindowFraming", floor.GetPreviewImage("WindowFraming", StudType.VerticalStud));
        Assert.Equal("FloorOpeningFrame", floor.GetPreviewImage("Ridge", StudType.WallEndFEnd));
    }

    [Fact]
    public void SetTo_CopiesCaptionIconAndVisibilityOntoTheTabsByTag()
    {
        var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
        NameIRuleParameterProviderExtended door = new() { TAG = "DoorFraming" }, holes = new() { TAG = "VerHoleElements" },
            bridging = new() { TAG = "Bridging" }, other = new() { TAG = "Other", Name = "kept" };
        var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended> { door, holes, bridging, other };

        floor.SetTo(tabs);

        Assert.Equal(floor.DoorFraming.DisplayName, door.Name);
        Assert.Equal(floor.DoorFraming.ResourceImage, door.ImageResourceName);
        Assert.False(door.IsVisible);
        Assert.Equal(floor.VertHolesElements.ResourceImage, holes.ImageResourceName);
        Assert.Equal(floor.Nogging.ResourceImage, bridging.ImageResourceName);
        Assert.Equal("kept", other.Name);

        door.IsVisible = true;
        GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
        floor.SetTo(tabs);
        Assert.True(door.IsVisible);
        floor.SetTo((ObservableCollectionEx<NameIRuleParameterProviderExtended>)null);
    }

    [Fact]
    public void SetTabNames_NamesProvidersByStudTypeWithNoggingNumbersAndNestedOpeningTabs()
    {
        var tree = new TreeNodesInfoVM(FrameHostType.WallFrame);
        var second = new NoggingInfoVM { TAG = "Nogging", StudsType = StudType.NoggingStud, Index = 1 };
        var first = new NoggingInfoVM { TAG = "Nogging", StudsType = StudType.NoggingStud, Index = 0 };
        var block = new NoggingBlockVm { TAG = "Block", StudsType = StudType.NoggingStud, Index = 2 };
        var grouped = new RuleParameterExtendedProvider { TAG = "Any", GroupName = "Group", DisplayName = "x" };
        var custom = new RuleParameterExtendedProvider { TAG = "CustomDisplayName", StudsType = StudType.KingStud, DisplayName = "Mine" };
        var nested = new RuleParameterExtendedProvider { TAG = "JoinedTrimmerCustomType", StudsType = StudType.TrimmerStud };
        var joined = new RuleParameterExtendedProvider { TAG = "JoinedTrimmerCustomType", StudsType = StudType.TrimmerStud, DisplayName = "Joined" };
        var opening = new DoubleTabOpeningRuleParameterProviderBase { TAG = "Opening", StudsType = StudType.HeaderStud };
        opening.RuleParameters.Add(new RuleParameterExtended { ValueObject = "not providers" });
        opening.RuleParameters.Add(new RuleParameterExtended { ValueObject = new ObservableCollectionEx<IRuleParameterExtendedProvider> { null, nested } });
        var skipped = new RuleParameterExtendedProvider { TAG = "A", StudsType = StudType.KingStud, DisplayName = "Skipped" };
        var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended>
        {
            new() { RuleParamProvider = { second, first, block, grouped, custom, joined, opening } },
            new() { TAG = "DetailsOnStud", RuleParamProvider = { skipped } },
            null,
        };

        tree.SetTabNames(tabs, StructuralMaterialType.Wood);

        Assert.Equal(new[] { "Nogging II", "Nogging", "Nogging 3", "Group", "Mine", "Joined", "Header", "Trimmer Stud", "Skipped" },
            new[] { second, first, block, grouped, custom, joined, opening, nested, skipped }.Select(p => p.DisplayName));

        tree.SetTabNames(tabs, StructuralMaterialType.Steel);
        Assert.Equal("Bridging II", second.DisplayName);
    }
}
