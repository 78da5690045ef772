using System.Collections.Generic;
using System.Linq;
using BralaRel.CommonControls.UI.ItemsSelection;

namespace BralaRel.CommonControls.UI.DisplayModel
{
    /// <summary>
    /// A combo box view model whose current item is the value of the selected display model.
    /// </summary>
    public class ComboBoxVm<T> : ComboBoxViewModel<T>
    {
        public ComboBoxVm() : base(new List<Common.Model.DisplayModel<T>>(), null)
        {
        }

        public virtual T CurrentItem
        {
            get => SelectedItem == null ? default : SelectedItem.Value;
            set => SelectedItem = AvailableItems.FirstOrDefault(item => EqualityComparer<T>.Default.Equals(item.Value, value));
        }
    }
}
