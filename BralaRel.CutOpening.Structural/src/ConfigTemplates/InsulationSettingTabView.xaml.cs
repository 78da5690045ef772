/*
 * Empty code-behind for a WPF user control whose layout is defined entirely in its XAML file.
 */
using System.Windows;
using System.Windows.Controls;

namespace BralaRel.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigTemplates
{
    /// <summary>
    /// Interaction logic for InsulationSettingTabView.xaml
    /// </summary>
    public partial class InsulationSettingTabView : UserControl
    {
        public InsulationSettingTabView()
        {
            // Loads the markup, creating every element declared in the XAML.
            InitializeComponent();
        }
    }
}
