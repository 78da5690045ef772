/*
 * Code-behind for a WPF user control; it has no logic, and its content is declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace BralaRel.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigTemplates
{
    /// <summary>
    /// Interaction logic for JoinOpeningTabView.xaml
    /// </summary>
    public partial class JoinOpeningTabView : UserControl
    {
        public JoinOpeningTabView()
        {
            // Creates the elements declared in the XAML for this control.
            InitializeComponent();
        }
    }
}
