using BralaRel.CommonControls.UI.ItemsSelection;

namespace BralaRel.Common.UI
{
    /// <summary>
    /// A view model that holds the Revit combo box of its view.
    /// </summary>
    public interface ICmbBoxRevit
    {
        ComboBoxRevitVM ComboBoxRevitVMDataContext { get; }
    }
}
