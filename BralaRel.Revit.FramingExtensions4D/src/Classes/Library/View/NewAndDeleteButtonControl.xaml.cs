/*
 * Code-behind for a WPF user control whose content comes entirely from its XAML; the constructor
 * only loads it.
 */
using System.Windows.Controls;

namespace BralaRel.Revit.FramingExtensions4D.Classes.Library.View
{
    public partial class NewAndDeleteButtonControl : UserControl
    {
        public NewAndDeleteButtonControl()
        {
            InitializeComponent();
        }
    }
}
