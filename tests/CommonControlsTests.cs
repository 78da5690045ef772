using System.Collections.Generic;
using System.ComponentModel;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using BralaRel.BimCore.Services.ElementProviders;
using BralaRel.Common.Model;
using BralaRel.CommonControls.LoadFamilies;
using BralaRel.CommonControls.UI.ItemsSelection;
using Xunit;

public class CommonControlsTests
{
    [Fact]
    public void OpenLoadFamilyRevitWindow_PostsLoadFamilyWhenItCanBePosted()
    {
        var loadFamily = RevitCommandId.LookupPostableCommandId(PostableCommand.LoadFamily);
        var uiApp = new UIApplication();

        new OpenLoadFamilyRevitWindow(uiApp).Open();
        Assert.Equal(loadFamily, uiApp.PostedCommand);

        new OpenLoadFamilyRevitWindow(null).Open();
    }

    [Fact]
    public void ComboBoxViewModel_CopiesTheItemsKeepsTheSelectionAndTellsOfChanges()
    {
        var one = new DisplayModel<int>("1", "One", 1);
        var two = new DisplayModel<int>("2", "Two", 2);
        var items = new List<DisplayModel<int>> { one };
        var outside = new DisplayModel<int>("3", "Three", 3);
        var changed = new List<string>();

        var vm = new ComboBoxViewModel<int>(items, outside);
        vm.PropertyChanged += (_, e) => changed.Add(e.PropertyName);
        items.Add(two);
        vm.SelectedItem = outside;
        vm.SelectedItem = one;

        Assert.Equal(new[] { one }, vm.AvailableItems);
        Assert.Same(one, vm.SelectedItem);
        Assert.Equal(new[] { nameof(vm.SelectedItem) }, changed);
    }

    [Fact]
    public void ComboBoxRevitVM_LoadsTheProvidedElementsWhenItCanBeLoaded()
    {
        var doc = new Document();
        var symbol = new FamilySymbol(doc);
        new Dimension(doc);
        var vm = new ComboBoxRevitVM(doc, new ElementsProviderOfType(typeof(FamilySymbol)));

        Assert.True(vm.LoadedCommand.CanExecute(null));
        vm.ComboRevitElements_Loaded(null);
        Assert.Equal(new Element[] { symbol }, vm.Elements);

        Assert.False(new ComboBoxRevitVM(null, new ElementsProviderOfType(typeof(FamilySymbol))).LoadedCommand.CanExecute(null));
    }
}
