/*
 * Dialog window for configuration settings with two exit paths. When the view model raises Close,
 * CloseView records its result and closes the window. When the user closes the window, ViewClosing
 * tells the view model CloseView(false), forces a false result and clears DataContext. Each path
 * first detaches the handlers, so neither path runs the other.
 */
using System.ComponentModel;
using System.Windows;
using BralaRel.Common.UI.ViewInitialization;
using BralaRel.Common.UI.ViewInitialization.ViewInitiliazers;
using BralaRel.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using BralaRel.Wpf.Preload;

namespace BralaRel.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class ConfigurationSettingsMainView : Window
    {
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel) : this(viewModel,
            new EmptyViewInitializer())
        {
        }

        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel,
            IViewInitializer viewInitializer)
        {
            InitializeComponent();

            viewInitializer.InitializeView(this);

            DataContext = viewModel;

            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // Close is detached before calling the view model's CloseView(false), so this window's
            // CloseView is not re-entered even if that call raises Close.
            Closing -= ViewClosing;
            ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;
            ((ConfigurationSettingsMainViewModel)DataContext).CloseView(false);

            DialogResult = false;
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Without detaching Closing, the Close() below would run ViewClosing, which would
            // overwrite the result with false.
            Closing -= ViewClosing;
            ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;

            DialogResult = result;
            Close();
        }
    }
}
