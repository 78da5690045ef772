/*
 * Code-behind for a WPF user control; all its visual content comes from the paired XAML, and the
 * constructor only loads it.
 */
using System.Windows;
using System.Windows.Controls;

namespace BralaRel.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigTemplates
{
    /// <summary>
    /// Interaction logic for DimmensionsAndElevationsSettingsTemplateView.xaml
    /// </summary>
    public partial class DimmensionsAndElevationsSettingsTemplateView : UserControl
    {
        public DimmensionsAndElevationsSettingsTemplateView()
        {
            // Must run before the control is used, or its named elements stay null.
            InitializeComponent();
        }
    }
}
