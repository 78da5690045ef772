/*
 * Code-behind for the list view item selection control, which only loads its XAML-defined layout.
 */
#region Usings

using System.Windows.Controls;

#endregion

namespace BralaRel.CommonControls.UI.ItemsSelection
{
    public partial class ListViewItemSelectionView : UserControl
    {
        public ListViewItemSelectionView()
        {
            InitializeComponent();
        }
    }
}
