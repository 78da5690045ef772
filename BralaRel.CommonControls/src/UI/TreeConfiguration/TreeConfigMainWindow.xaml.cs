using System.Windows;
using BralaRel.CommonControls.UI.TreeConfiguration.Classes;

namespace BralaRel.CommonControls.UI.TreeConfiguration
{
    /// <summary>
    /// Shows a settings tree: its nodes, the selected node's tabs with their views (data templates
    /// for the tab types), and save, save as and rename.
    /// </summary>
    public partial class TreeConfigMainWindow : Window
    {
        public TreeConfigMainWindow(TreeWindowVM viewModel)
        {
            InitializeComponent();
            DataContext = viewModel;
        }

        private TreeWindowVM ViewModel => (TreeWindowVM)DataContext;

        private void Save_Click(object sender, RoutedEventArgs e) => ViewModel.SaveConfig();

        private void SaveAs_Click(object sender, RoutedEventArgs e) => ViewModel.SaveAsConfig();

        private void Rename_Click(object sender, RoutedEventArgs e) => ViewModel.RenameConfig();
    }
}
