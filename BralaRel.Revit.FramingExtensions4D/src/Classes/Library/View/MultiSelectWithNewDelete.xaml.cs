/*
 * Code-behind for a WPF user control whose content is defined entirely in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace BralaRel.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for MultiSelectWithNewDelete.xaml
    /// </summary>
    public partial class MultiSelectWithNewDelete : UserControl
    {
        public MultiSelectWithNewDelete()
        {
            // InitializeComponent loads that markup; the class adds no logic of its own.
            InitializeComponent();
        }
    }
}
