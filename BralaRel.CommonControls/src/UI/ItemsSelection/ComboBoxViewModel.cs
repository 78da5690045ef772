/*
 * Generic view model for a combo box that holds the selectable DisplayModel items and the current
 * selection. Both raise change notifications through SetProperty from the validation-aware base
 * class.
 */
#region Usings

using System.Collections.Generic;
using System.Collections.ObjectModel;
using BralaRel.Common.Model;
using BralaRel.Wpf.Extensions.Base;

#endregion

namespace BralaRel.CommonControls.UI.ItemsSelection
{
    public class ComboBoxViewModel<T> : ViewModelBaseWithUIValidation
    {
        private ObservableCollection<DisplayModel<T>> _availableItems = new ObservableCollection<DisplayModel<T>>();
        private DisplayModel<T> _selectedItem;

        public ComboBoxViewModel(List<DisplayModel<T>> availableItems, DisplayModel<T> selectedItem)
        {
            // Copies the caller's list into a new observable collection, so later changes to that
            // list do not appear here.
            AvailableItems = new ObservableCollection<DisplayModel<T>>(availableItems);
            // The selection is not checked against AvailableItems.
            SelectedItem = selectedItem;
        }

        public DisplayModel<T> SelectedItem
        {
            get => _selectedItem;
            set => SetProperty(ref _selectedItem, value);
        }

        public ObservableCollection<DisplayModel<T>> AvailableItems
        {
            get => _availableItems;
            // Replacing the whole collection raises a notification, so bindings pick up the new
            // instance.
            set => SetProperty(ref _availableItems, value);
        }
    }
}
