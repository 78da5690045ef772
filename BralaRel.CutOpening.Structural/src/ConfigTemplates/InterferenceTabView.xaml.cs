/*
 * WPF user control with no code of its own; the constructor just loads the layout declared in
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace BralaRel.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigTemplates
{
    /// <summary>
    /// Interaction logic for InterferenceTabView.xaml
    /// </summary>
    public partial class InterferenceTabView : UserControl
    {
        public InterferenceTabView()
        {
            // Skipping this call leaves the control without any content.
            InitializeComponent();
        }
    }
}
