using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Ac.Revit.Framing4D.UI.ViewModels;
using Autodesk.Revit.DB;
using BralaRel.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using BralaRel.Revit.FramingDimensioning.BusinessLogic.Measure;
using BralaRel.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using BralaRel.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;
using BralaRel.Revit.FramingExtensions4D.Classes.VisibilitySettings;
using BralaRel.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.MessageViewModels;
using BralaRel.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using Xunit;

public class DimensioningTests
{
    [Fact]
    public void MeasurementBase_StartsEmpty_MovesItsLineAsACopy_AndIsSlopedOnlyForSlopedFraming()
    {
        var measurement = new MeasurementBase();
        Assert.Empty(measurement.References);
        Assert.Empty(measurement.DuplicateReferences);
        Assert.Same(XYZ.Zero, measurement.Direction);

        var line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(4, 0, 0));
        measurement.MeasureLine = line;
        measurement.MoveTo(new XYZ(7, 2, 1));
        Assert.NotSame(line, measurement.MeasureLine);
        Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, 2, 1)));
        Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(4, 2, 1)));

        Assert.False(measurement.IsSlopedStrFraming());
        measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
        Assert.True(measurement.IsSlopedStrFraming());
    }

    [Fact]
    public void ParallelLinesDirectionComparer_GroupsLinesByDirectionEitherWayRound()
    {
        var lines = new[]
        {
            Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 1, 0)),
            Line.CreateBound(new XYZ(5, 5, 5), new XYZ(3, 3, 5)),
            Line.CreateBound(new XYZ(0, 0, 0), new XYZ(0, 0, 2)),
            Line.CreateBound(new XYZ(1, 0, 3), new XYZ(1, 0, -3)),
            Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 0)),
            Line.CreateBound(new XYZ(0, 0, 0), new XYZ(-0.5e-9, 1, 0)),
            Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1.1e-9, -1, 0)),
        };

        var groups = lines.GroupBy(l => l, new ParallelLinesDirectionEqualityComparer()).Select(g => g.Count());

        Assert.Equal(new[] { 2, 2, 1, 2 }, groups);
    }

    [Fact]
    public void GetValueViewModel_AllowsOkOnlyForAChangedValidUnreservedName_AndClosesWithTrue()
    {
        var vm = new GetValueViewModel("Config");
        vm.SetReservedValues(new[] { "Default" });
        var changes = 0;
        vm.OkCommand.CanExecuteChanged += (_, _) => changes++;
        bool? closed = null;
        vm.Close += result => closed = result;

        Assert.False(vm.OkCommand.CanExecute(null));
        vm.Value = "Default";
        Assert.False(vm.OkCommand.CanExecute(null));
        vm.Value = "a:b";
        Assert.False(vm.OkCommand.CanExecute(null));
        vm.Value = " ";
        Assert.False(vm.OkCommand.CanExecute(null));
        vm.Value = "con.xml";
        Assert.False(vm.OkCommand.CanExecute(null));
        vm.Value = "Config 2";
        Assert.True(vm.OkCommand.CanExecute(null));
        Assert.Equal(5, changes);

        vm.OkCommand.Execute(null);
        Assert.True(closed);
    }

    [Fact]
    public void VisibilityVM_SideOrBackForcesFrontAndLocksIt_AndCopiesKeepTheRule()
    {
        var visibility = new VisibilityVM { Front = false, Side = false };
        Assert.Equal((false, false), (visibility.Front, visibility.IsMainGeomentryFrontReadOnly));
        var serializer = new XmlSerializer(typeof(VisibilityVM));
        var xml = new StringWriter();
        serializer.Serialize(xml, visibility);
        Assert.False(((VisibilityVM)serializer.Deserialize(new StringReader(xml.ToString()))).Front);
        visibility.Back = true;
        Assert.True(visibility.Front);
        Assert.True(visibility.IsMainGeomentryFrontReadOnly);
        visibility.Back = false;
        Assert.False(visibility.IsMainGeomentryFrontReadOnly);
        visibility.Front = false;

        var copy = new VisibilityVM(visibility);
        Assert.Equal((false, false, false), (copy.Front, copy.Side, copy.Back));
        copy.Side = true;
        Assert.True(copy.Front);

        var clone = visibility.GetCopy();
        clone.Back = true;
        Assert.Equal((true, false), (clone.Front, visibility.Front));
    }

    [Fact]
    public void DimensionSideAndJoinBetweenItem_IsNamedByPositionAndTellsOfCreateDimensions()
    {
        var names = new[] { DimensionElementsInViewPosition.Front, DimensionElementsInViewPosition.Back, DimensionElementsInViewPosition.Sides, (DimensionElementsInViewPosition)9 }
            .Select(p => new DimensionSideAndJoinBetweenItem { Position = p }.Name);
        Assert.Equal(new[] { "Front elements in view", "Back elements in view", "Side elements in view", "9" }, names);

        var item = new DimensionSideAndJoinBetweenItem();
        var changed = new List<string>();
        item.PropertyChanged += (_, e) => changed.Add(e.PropertyName);
        item.CreateDimensions = true;
        Assert.Equal(new[] { nameof(item.CreateDimensions) }, changed);
    }

    [Fact]
    public void DimensionConfigurationMainViewModel_LoadsTheSavedConfigurationsAndClosesWithItsResult()
    {
        FramingPathsTests.ResetHostSettings();
        using var appData = new TempFolder();
        var vm = new DimensionConfigurationMainViewModel();
        vm.Load();
        Assert.Empty(vm.Configurations);

        var folder = ConfigurationRepositoryPathUtils.GetPathToFrameDimensioningConfigurationsMainFolder();
        Directory.CreateDirectory(folder);
        var serializer = new XmlSerializer(typeof(FrameConfigurationBase));
        foreach (var name in new[] { "B", "A" })
            using (var file = File.Create(Path.Combine(folder, name + ".xml")))
                serializer.Serialize(file, new FrameConfigurationBase(name, name, ConfigurationType.Wood, 3));
        File.WriteAllText(Path.Combine(folder, "C.xml"), "broken");
        File.WriteAllText(Path.Combine(folder, "notes.txt"), "");

        vm.Load();
        vm.Load();
        Assert.Equal(new[] { "A", "B" }, vm.Configurations.Select(c => c.Name));

        var results = new List<bool>();
        vm.Close += results.Add;
        var selection = new ConfigurationSelectionMainViewModel();
        selection.Close += results.Add;
        vm.OkCommand.Execute(null);
        selection.CloseView(false);
        vm.CancelCommand.Execute(null);
        Assert.Equal(new[] { true, false, false }, results);
        new ConfigurationSettingsMainViewModel().CloseView(true);
        FramingPathsTests.ResetHostSettings();
    }
}
