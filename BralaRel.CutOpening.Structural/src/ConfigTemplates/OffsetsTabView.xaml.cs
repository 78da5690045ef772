/*
 * Code-behind for a WPF user control that adds no logic beyond loading its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace BralaRel.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigTemplates
{
    /// <summary>
    /// Interaction logic for OffsetsTabView.xaml
    /// </summary>
    public partial class OffsetsTabView : UserControl
    {
        public OffsetsTabView()
        {
            // Creates the XAML-declared elements; without it the control stays empty.
            InitializeComponent();
        }
    }
}
