using System.Windows.Controls;

namespace BralaRel.Revit.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for MeasurementDetailsView.xaml
/// </summary>
public partial class MeasureDetailsSectionView : UserControl
{
    public MeasureDetailsSectionView()
    {
        // Keep this before any constructor code that touches elements named in XAML.
        InitializeComponent();
    }
}
