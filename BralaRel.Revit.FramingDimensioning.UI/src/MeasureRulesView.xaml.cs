using System.Windows.Controls;

namespace BralaRel.Revit.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for MeasureRulesView.xaml
/// </summary>
public partial class MeasureRulesView : UserControl
{
    public MeasureRulesView()
    {
        // Creates the controls from XAML; code using named elements belongs after this.
        InitializeComponent();
    }
}
