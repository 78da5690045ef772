using System.Windows.Controls;

namespace BralaRel.Revit.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for MeasureRuleDetailsView.xaml
/// </summary>
public partial class MeasureRuleDetailsView : UserControl
{
    public MeasureRuleDetailsView()
    {
        // Loads the XAML layout; skipping it leaves the view blank.
        InitializeComponent();
    }
}
