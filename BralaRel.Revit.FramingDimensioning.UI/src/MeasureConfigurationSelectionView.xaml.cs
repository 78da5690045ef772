/*
 * WPF user control whose constructor only builds its markup-defined content.
 */
using System.Windows.Controls;

namespace BralaRel.Revit.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for MeasureConfigurationSelectionView.xaml
/// </summary>
public partial class MeasureConfigurationSelectionView : UserControl
{
    public MeasureConfigurationSelectionView()
    {
        // Builds the elements declared in markup; without this call the control shows nothing.
        InitializeComponent();
    }
}
