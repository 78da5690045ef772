/*
 * Dialog window for configuration selection. It applies an optional view initializer, binds the
 * view model, and closes when the view model raises Close, setting DialogResult to the value it
 * passes. The handlers cast DataContext to ConfigurationSelectionMainViewModel, so the view model
 * passed in must be of that type. The window drops its Close subscription on either exit path, so
 * a closed window is not held by the view model.
 */
using System.Windows;
using System.Windows.Controls;
using BralaRel.Common.UI.ViewInitialization;
using BralaRel.Common.UI.ViewInitialization.ViewInitiliazers;
using BralaRel.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using BralaRel.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using BralaRel.Wpf.Preload;

namespace BralaRel.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class ConfigurationSelectionMainView : Window
    {
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel) : this(viewModel,
            new EmptyViewInitializer())
        {

        }

        /// <summary>
        /// The initializer runs after InitializeComponent, so it can reach the loaded XAML content
        /// before the view model is bound.
        /// </summary>
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();
            
            viewInitializer.InitializeView(this);

            DataContext = viewModel;

            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ((ConfigurationSelectionMainViewModel)DataContext).Close -= CloseView;
        }

        private void CloseView(bool result)
        {
            ((ConfigurationSelectionMainViewModel)DataContext).Close -= CloseView;

            // In WPF, setting DialogResult needs the window to have been shown with ShowDialog.
            DialogResult = result;
            Close();
        }
    }
}
