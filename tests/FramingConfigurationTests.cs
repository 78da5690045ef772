using System.IO;
using System.Xml.Serialization;
using Ac.Revit.Framing4D.UI.ViewModels;
using BralaRel.CommonControls.UI.TreeConfiguration.Classes;
using BralaRel.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening;
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using BralaRel.Revit.FramingExtensions4D.Classes.Library;
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;
using BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using BralaRel.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
using BralaRel.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using BralaRel.Revit.FramingExtensions4D.TrussRT.TrussMemberMark;
using BralaRel.Wpf.Extensions.EventsHandlers.WeakAction;
using BralaRel.Wpf.Extensions.ObservableCollections;
using Xunit;

public class FramingConfigurationTests
{
    private class TabOwner
    {
        public TreeViewNodeProvider Node { get; } = new("Node", new ObservableCollectionEx<ITreeViewTabProvider>(), "Node");
        public ObservableCollectionEx<ITreeViewTabProvider> Tabs => Node.TabsProvider;
        public bool CanRemove { get; set; } = true;
        public void Add(TreeViewTabProviderWithAddRemove tab) => Tabs.Add(tab);
        public void Remove(TreeViewTabProviderWithAddRemove tab) => Tabs.Remove(tab);
        public bool CanAdd() => Tabs.Count < 3;
        public bool CanRemoveTab() => CanRemove;
    }

    [Fact]
    public void BuiltTab_AddsAndRemovesItselfThroughItsWeakActions()
    {
        var owner = new TabOwner();
        var tab = AddRemoveConfigurationTabBuilder.InitNew().SetTagName("Nailing").SetDisplayName("Nailing")
            .SetAddTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(owner.Add))
            .SetRemoveTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(owner.Remove))
            .SetDataContext(owner).Build();
        Assert.Equal(("Nailing", owner), (tab.TAG, tab.Data));
        Assert.EndsWith("SidingNailing_Tab_2D.png", tab.TabInnerImage);

        var sibling = AddRemoveConfigurationTabBuilder.InitNew().Build();
        owner.Tabs.Add(sibling);
        var announced = 0;
        sibling.AddTabCommand.CanExecuteChanged += (_, _) => announced++;
        sibling.RemoveTabCommand.CanExecuteChanged += (_, _) => announced++;
        tab.AddTabCommand.Execute(null);
        Assert.Equal(new ITreeViewTabProvider[] { sibling, tab }, owner.Tabs);
        tab.RemoveTabCommand.Execute(null);
        Assert.Equal(new ITreeViewTabProvider[] { sibling }, owner.Tabs);
        Assert.Equal(4, announced);
        Assert.False(sibling.AddTabCommand.CanExecute(null));

        var smart = new PointSideFacesTab(new WeakAction<TreeViewTabProviderWithAddRemove>(owner.Add),
            new WeakAction<TreeViewTabProviderWithAddRemove>(owner.Remove), new WeakFunc<bool>(owner.CanAdd), new WeakFunc<bool>(owner.CanRemoveTab));
        owner.Tabs.Add(smart);
        Assert.True(smart.AddTabCommand.CanExecute(null));
        smart.AddTabCommand.Execute(null);
        Assert.False(smart.AddTabCommand.CanExecute(null));
        owner.CanRemove = false;
        Assert.False(smart.RemoveTabCommand.CanExecute(null));
        Assert.EndsWith("Tabs\\PointSideFacesTree_Tab1_2D_EN.png", smart.TabInnerImage);
    }

    [Fact]
    public void Tabs_TakeTheirDefaultPicturesFromPathAndName()
    {
        var tab = new LInnerCornerInnerTabProvider();
        Assert.EndsWith("Inner-Corner-Inner-Sheating\\LConnectionTree_Tab2_2D.png", tab.TabInnerImage);
        Assert.EndsWith("Inner-Corner-Inner-Sheating\\LConnectionTree_Tab2_3D.png", tab.TabOutterImage);

        tab.BaseImageName = "";
        tab.SetDefaultImages();
        Assert.Null(tab.TabInnerImage);
        Assert.Equal("Tab.png", LocalizedFileNameProvider.GetLocalizedFileName("Tab.png"));
    }

    [Fact]
    public void FrameConfigurationBase_HasANoneEntryFallsBackToItsNameAndRoundTripsAsXml()
    {
        var none = FrameConfigurationBase.GetNone();
        Assert.Equal(("<None>", "-1", ConfigurationType.NONE), (none.Name, none.Guid, none.Ct));
        Assert.Equal("<None>", none.DisplayName);

        var walls = new FrameConfigurationBaseSmartWalls("Walls", "g1", ConfigurationType.Siding, 1, 0.5) { DisplayName = " " };
        Assert.Equal("Walls", walls.DisplayName);
        walls.DisplayName = "Shown";

        var serializer = new XmlSerializer(typeof(FrameConfigurationBaseSmartWalls));
        var text = new StringWriter();
        serializer.Serialize(text, walls);
        var read = (FrameConfigurationBaseSmartWalls)serializer.Deserialize(new StringReader(text.ToString()));

        Assert.Equal(("Walls", "g1", ConfigurationType.Siding, Autodesk.Revit.DB.Structure.StructuralMaterialType.Steel),
            (read.Name, read.Guid, read.Ct, read.StrMaterialType));
        Assert.Equal(("Walls", -1.0), (read.DisplayName, read.ThicknessApi));
    }

    [Fact]
    public void OriginalTypeInfo_IsEqualToTypesOfTheSameNameFamilyAndUid()
    {
        var original = new OriginalTypeInfoNotFoundInCurrentProject("Family", "Type", "uid", 1, 2);
        var same = new CommonTypeInfoBase { TypeFamilyName = "Family", TypeName = "Type", TypeUID = "uid", Width = 9 };
        var saved = new SerializedType { TypeFamilyName = "Family", TypeName = "Type", TypeUID = "uid" };

        Assert.True(original.IsEqaulTo(same));
        Assert.True(original.IsEqaulTo(saved));
        Assert.False(original.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Family", TypeName = "Type", TypeUID = "other" }));
        Assert.False(original.IsEqaulTo((CommonTypeInfoBase)null));
        Assert.False(original.IsEqaulTo((SerializedType)null));
        Assert.Equal(9, new OriginalTypeInfoNotFoundInCurrentProject(same).Width);
    }

    [Fact]
    public void JoinedCrippleSettings_CopiesTheTopCrippleSettings()
    {
        var joined = new JoinedCrippleSettings(new TopCrippleSettings { TypeName = "Cripple", Spacing = 0.4 });

        Assert.Equal(("Cripple", 0.4, 0.0), (joined.TypeName, joined.Spacing, joined.StartOffset));
    }

    [Fact]
    public void CustomItems_NewAddsARow_DeleteKeepsTheLastOne()
    {
        var items = new CustomItems();
        var canDeleteChanged = 0;
        items.DeleteCommand.CanExecuteChanged += (_, _) => canDeleteChanged++;

        items.NewCommand.Execute(null);
        Assert.Equal(("", "Company Catalog Name", "Browse"),
            (items.Items[0].Item, items.Items[0].DisplayColumnCaption, items.Items[0].SelectColumnCaption));
        items.SelectedItem = items.Items[0];
        Assert.Equal(1, canDeleteChanged);
        Assert.False(items.DeleteCommand.CanExecute(null));
        items.DeleteCommand.Execute(null);
        Assert.Single(items.Items);

        items.NewCommand.Execute(null);
        Assert.True(items.DeleteCommand.CanExecute(null));
        items.DeleteCommand.Execute(null);
        Assert.Single(items.Items);
        Assert.Null(items.SelectedItem);
        Assert.False(items.DeleteCommand.CanExecute(null));
    }

    [Fact]
    public void TrussMemberType_IsDescribedByItsLocalizedCaption()
    {
        Assert.Equal("Top Chord", TrussMemberType.TopChord.GetDescription());
    }
}
