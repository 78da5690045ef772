/*
 * Code-behind for a WPF window whose layout comes from its XAML markup.
 */
using BralaRel.Wpf.Preload;
using System.Windows;
using System.Windows.Controls;

namespace BralaRel.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for MultiSelectWindow.xaml
    /// </summary>
    public partial class MultiSelectWindow : Window
    {
        public MultiSelectWindow()
        {
            // Runs before InitializeComponent, so whatever Preloader.Load sets up is already done
            // when the window's markup is parsed.
            Preloader.Load();
            InitializeComponent();
        }
    }
}
