using System.Windows.Controls;

namespace BralaRel.Revit.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for MeasureDetailsView.xaml
/// </summary>
public partial class MeasureDetailsView : UserControl
{
    public MeasureDetailsView()
    {
        // Builds the elements declared in XAML; named element fields stay null until then.
        InitializeComponent();
    }
}
