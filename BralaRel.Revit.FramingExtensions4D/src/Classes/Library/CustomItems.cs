using BralaRel.Wpf.Extensions.Base;
using BralaRel.Wpf.Extensions.ObservableCollections;
using System.Linq;

namespace BralaRel.Revit.FramingExtensions4D.Classes.Library {
  /// <summary>
  /// details / integration picked materials/other collections for 4D
  /// </summary>
  public class CustomItems : BindableBase{
    /// <summary>
    /// selected item for delecting new item 
    /// </summary>
    private MultiSelectItemWithBrowseCommandModel _selectedItem;

    /// <summary>
    /// name of the section
    /// </summary>
    public string DisplayColumnCaption { get; set; } = Ac.Mui.Localization.GetString("globalCaptionCompanyCatalogName");


    /// <summary>
    /// details / integration picked materials / other collections
    /// </summary>
    public ObservableCollectionEx<MultiSelectItemWithBrowseCommandModel> Items { get; set; } =
      new ObservableCollectionEx<MultiSelectItemWithBrowseCommandModel>();
    /// <summary>
    /// constructor
    /// </summary>
    public CustomItems() {
      NewCommand = new RelayCommand(AddSelectItem);
      // Delete is enabled only while a row is selected and more than one row exists, so the list
      // always keeps at least one row.
      DeleteCommand = new RelayCommand(RemoveSelectItem, x => SelectedItem != null && Items.Count > 1);
    }
    /// <summary>
    /// currently selected item
    /// </summary>
    public MultiSelectItemWithBrowseCommandModel SelectedItem {
      get => _selectedItem;
      set {
        SetProperty(ref _selectedItem, value);
        // Raised after every selection change so the delete button re-checks its condition.
        DeleteCommand.OnCanExecuteChanged();
      }
    }
    /// <summary>
    /// command for new new item 
    /// </summary>
    public RelayCommand NewCommand { get; set; }
    /// <summary>
    /// command for deleting new item 
    /// </summary>
    public RelayCommand DeleteCommand { get; set; }
    /// <summary>
    /// Adding item in ObservableCollection and it in DataGrid
    /// </summary>
    private void AddSelectItem(object parameter) {
      var emptyDetailInfo = new MultiSelectItemWithBrowseCommandModel() { Item = "", DisplayName = "", DisplayColumnCaption = Ac.Mui.Localization.GetString("globalCaptionCompanyCatalogName"), SelectColumnCaption = Ac.Mui.Localization.GetString("buttonBrowse")};
      Items.Add(emptyDetailInfo);
    }

    /// <summary>
    /// Remove get item from ObservableCollection and remove it from DataGrid
    /// </summary>
    private void RemoveSelectItem(object parameter) {
      // Repeats the one-row minimum in case the command is executed without checking CanExecute
      // first.
      if (Items.Count > 1) {
        Items.Remove(SelectedItem);
        // Clearing the selection runs the setter, which disables delete until another row is
        // picked.
        SelectedItem = null;
      }
    }

  }
  }
