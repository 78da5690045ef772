/*
 * WPF user control whose content is declared in the matching XAML markup; this class adds no logic
 * and only loads that markup.
 */
#region [ Usings ]
using System.Windows;
using System.Windows.Controls;
#endregion

namespace BralaRel.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigTemplates
{
    /// <summary>
    /// Interaction logic for CommonSettingsTabView.xaml
    /// </summary>
    public partial class CommonSettingsTabView : UserControl
    {
        public CommonSettingsTabView()
        {
            // Builds the XAML-declared content; without it the control is empty.
            InitializeComponent();
        }
    }
}
