using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
using BralaRel.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;
using BralaRel.Revit.FramingExtensions4D.Classes.Framing.Update;
using BralaRel.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter;
using BralaRel.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.ViewModel;
using BralaRel.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;
using BralaRel.Revit.FramingExtensions4D.Classes.WorkShop.ExtendedData;
using BralaRel.Revit.FramingExtensions4D.Forms.SmartAssemblies.Selection;
using Prism.Events;
using Xunit;

public class FramingPlatesTests
{
    private static ProfileSegment Segment(double dx, double dz) => new(Line.CreateBound(XYZ.Zero, new XYZ(dx, 0, dz)));

    [Fact]
    public void LeftRightSetterFactory_GivesTheStandardSetterForRidgesOrMitreOffPlates()
    {
        var up = XYZ.BasisZ;
        Assert.IsType<EmptyLeftRightSetter>(LeftRightSetterFactory.Create(false, false, up, true, false, true));
        Assert.IsType<EmptyLeftRightSetter>(LeftRightSetterFactory.Create(false, false, up, false, false, false));
        Assert.IsType<StandartLeftRightSetter>(LeftRightSetterFactory.Create(false, false, up, false, false, true));
        Assert.IsType<StandartLeftRightSetter>(LeftRightSetterFactory.Create(false, false, up, true, true, false));
    }

    [Fact]
    public void StandardSetter_MarksEndsAndTConnectionsFromThePitch()
    {
        var setter = new StandartLeftRightSetter(false, false, XYZ.BasisZ);
        ProfileSegment vertical = Segment(0, 1), sloped = Segment(1, 1), next = Segment(1, 0), other = Segment(1, 0);

        setter.CurrentIsPerpendicularSetNext(vertical, next);
        setter.CurrentIsPerpendicularSetNext(sloped, other);
        Assert.Equal((true, false), (next.IsEndLeft, next.IsTConnectionStart));
        Assert.Equal((false, true), (other.IsEndLeft, other.IsTConnectionStart));

        ProfileSegment current = Segment(1, 0), second = Segment(1, 0);
        setter.NextIsPerpendicularSetCurrent(current, Segment(0, -1));
        setter.NextIsPerpendicularSetCurrent(second, sloped);
        Assert.Equal((false, true), (current.IsEndRight, current.IsTConnectionEnd));
        Assert.Equal((true, false), (second.IsEndRight, second.IsTConnectionEnd));

        Assert.Equal(90, Segment(1, 0).GetRealPitch(true, new XYZ(2, 0, 0)), 9);
        var untouched = Segment(1, 0);
        new EmptyLeftRightSetter().CurrentIsPerpendicularSetNext(vertical, untouched);
        Assert.False(untouched.IsEndLeft || untouched.IsTConnectionStart);
    }

    [Fact]
    public void LeftRightManager_TellsASingleTopOrBottomSegment()
    {
        Assert.True(new LeftRightManager(1, 0).IsTopOrBottomSegmentSingleOne());
        Assert.True(new LeftRightManager(0, 1).IsTopOrBottomSegmentSingleOne());
        Assert.False(new LeftRightManager(1, 1).IsTopOrBottomSegmentSingleOne());
        Assert.True(new EmptyValidator().IsCurveValidForFrame(null));
    }

    [Fact]
    public void EndLengthen_MovesThePlaneAlongTheNormalAndKeepsSettings()
    {
        var moved = EndLengthen.CreateOrSetToPoint(null, XYZ.Zero, new XYZ(1, 0, 0), 2);
        Assert.True(moved.Plane.Origin.IsAlmostEqualTo(new XYZ(2, 0, 0)));
        Assert.Equal(EndLengthenType.ExternallyLengthenedByOtherElements, moved.LengthenType);
        Assert.Equal(EndLengthenType.AutoCalculatedFromProfile, new EndLengthen(XYZ.BasisZ, XYZ.Zero).LengthenType);
        Assert.Null(moved.Settings);

        moved.SetSetting("Offset", 1.5);
        moved.SetSetting("Offset", 2.5);
        moved.SetSetting("Name", "a");
        Assert.Equal(new[] { "Offset", "Name" }, moved.Settings.SerializedSettings.Select(s => s.Key).OrderByDescending(k => k));
        Assert.Contains(">2.5<", moved.Settings.SerializedSettings.Single(s => s.Key == "Offset").Value);
    }

    [Fact]
    public void PlateEvents_ReachTheirSubscribers()
    {
        var aggregator = new EventAggregator();
        var connection = new CustomConnectionBase();
        CustomConnectionBase top = null, bottom = null;
        aggregator.GetEvent<TopCoverBlockItemsAddedOrRemovedEvent>().Subscribe(c => top = c);
        aggregator.GetEvent<BottomPadBlockItemsAddedOrRemovedEvent>().Subscribe(c => bottom = c);

        aggregator.GetEvent<TopCoverBlockItemsAddedOrRemovedEvent>().Publish(connection);

        Assert.Same(connection, top);
        Assert.Null(bottom);
    }

    [Fact]
    public void CustomJoinItemAnalyzedData_ContainsItsStartMidAndEndPoints()
    {
        var data = new CustomJoinItemAnalyzedData { StartPoint = XYZ.Zero, EndPoint = new XYZ(2, 0, 0) };

        Assert.True(data.ContainsPoint(new XYZ(0, 0, 1e-12)));
        Assert.True(data.ContainsPoint(new XYZ(2, 0, 0)));
        Assert.False(data.ContainsPoint(new XYZ(1, 0, 0)));
        data.MidPoint = new XYZ(1, 0, 0);
        Assert.True(data.ContainsPoint(new XYZ(1, 0, 0)));
    }

    [Fact]
    public void SmartAssemblySelectionFilter_PassesSmartAssembliesAndTheirNestedElementsWhenAllowed()
    {
        var doc = new Document();
        var assemblies = new Category(new ElementId((int)BuiltInCategory.OST_Assemblies));
        var walls = new Category(new ElementId(1));
        var smart = new AssemblyInstance(doc) { Category = assemblies };
        smart.SetEntity(new Entity(AssemblyInfo.Schema));
        var plain = new AssemblyInstance(doc) { Category = assemblies };
        var inSmart = new Element(doc) { Category = walls, AssemblyInstanceId = smart.Id };
        var inPlain = new Element(doc) { Category = walls, AssemblyInstanceId = plain.Id };
        var inElement = new Element(doc) { Category = walls, AssemblyInstanceId = inSmart.Id };
        var loose = new Element(doc) { Category = walls };
        var nested = new SmartAssemblySelectionFilter(true);
        var assembliesOnly = new SmartAssemblySelectionFilter(false);

        Assert.True(nested.AllowElement(smart));
        Assert.True(assembliesOnly.AllowElement(smart));
        Assert.False(nested.AllowElement(plain));
        Assert.True(nested.AllowElement(inSmart));
        Assert.False(assembliesOnly.AllowElement(inSmart));
        Assert.False(nested.AllowElement(inPlain));
        Assert.False(nested.AllowElement(inElement));
        Assert.False(nested.AllowElement(loose));
        Assert.False(nested.AllowElement(new Element(null) { Category = walls, AssemblyInstanceId = smart.Id }));
        Assert.False(nested.AllowElement(new Element(doc)));
        Assert.True(assembliesOnly.AllowReference(null, null));
    }
}
