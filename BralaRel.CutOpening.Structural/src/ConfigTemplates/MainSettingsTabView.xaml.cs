/*
 * WPF user control holding no code; its whole content is declared in the matching XAML file.
 */
using System.Windows;
using System.Windows.Controls;

namespace BralaRel.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigTemplates
{
    /// <summary>
    /// Interaction logic for MainSettingsTabView.xaml
    /// </summary>
    public partial class MainSettingsTabView : UserControl
    {
        public MainSettingsTabView()
        {
            // Loads that XAML; without it nothing is shown.
            InitializeComponent();
        }
    }
}
