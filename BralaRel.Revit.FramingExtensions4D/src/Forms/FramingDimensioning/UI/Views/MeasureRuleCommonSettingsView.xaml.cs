/*
 * Code-behind for a user control that loads its XAML, then makes the OrderedMeasureDetails element
 * both a drag source and a drop target through the GongSolutions drag-and-drop library.
 */
using System.Windows;
using System.Windows.Controls;
using BralaRel.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using GongSolutions.Wpf.DragDrop;

namespace BralaRel.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class MeasureRuleCommonSettingsView : UserControl
    {
        public MeasureRuleCommonSettingsView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because OrderedMeasureDetails exists only after the
            // XAML is loaded.
            GongSolutions.Wpf.DragDrop.DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
            GongSolutions.Wpf.DragDrop.DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
        }
    }
}
