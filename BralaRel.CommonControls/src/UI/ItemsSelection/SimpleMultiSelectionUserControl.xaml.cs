/*
 * Code-behind for a WPF user control whose constructor only builds the layout declared in its
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Autodesk.Revit.DB;


namespace BralaRel.CommonControls.UI.ItemsSelection
{
    public partial class SimpleMultiSelectionUserControl : UserControl
    {
        public SimpleMultiSelectionUserControl()
        {
            InitializeComponent();
        }
    }
}
