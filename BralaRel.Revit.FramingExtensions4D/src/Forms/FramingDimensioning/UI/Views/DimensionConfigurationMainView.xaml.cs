/*
 * Dialog window for dimension configuration. It closes in the same two ways as the settings
 * dialog: through the view model's Close event, or by the user closing the window, which reports
 * false to the view model and clears DataContext. It also calls the view model's Load once, after
 * the window's first Loaded event, so loading starts only after the view is in place.
 */
using BralaRel.Common.UI.ViewInitialization;
using BralaRel.Common.UI.ViewInitialization.ViewInitiliazers;
using BralaRel.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using System;
using System.ComponentModel;
using System.Windows;
using BralaRel.Wpf.Preload;

namespace BralaRel.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{

    public partial class DimensionConfigurationMainView : Window
    {
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel) : this(viewModel, new EmptyViewInitializer())
        {
            
        }

        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel, 
            IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();
            viewInitializer.InitializeView(this);

            DataContext = viewModel;

            // Loading is deferred to the Loaded event rather than the constructor, so the visual
            // tree exists and DataContext is already bound when the view model loads.
            Loaded += Load;

            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // Detached first, so calling the view model's CloseView(false) cannot re-enter this
            // window's CloseView.
            Closing -= ViewClosing;
            ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;
            ((DimensionConfigurationMainViewModel)DataContext).CloseView(false);

            DialogResult = false;
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Prevents Close() from running ViewClosing, which would force DialogResult to false.
            Closing -= ViewClosing;
            ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;

            DialogResult = result;
            Close();
        }

        private void Load(object sender, EventArgs args)
        {
            // Unsubscribed first, so Load runs only once even if Loaded is raised again.
            Loaded -= Load;
            ((DimensionConfigurationMainViewModel)DataContext).Load();
        }
    }
}
