using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using BralaRel.CommonControls.Services;
using BralaRel.Repository.Repositories;

namespace BralaRel.CommonControls.UI.RepositoriesUI.RepositoryPath.View
{
    /// <summary>
    /// The configure-paths dialog: a header text, the path, OK and Cancel (and Help when a help
    /// address is set). OK keeps the path through ConfigurePathsController.
    /// </summary>
    public class ConfigurePathsShower
    {
        private readonly ConfigurePathsController _controller = ConfigurePathsController.Create();
        private string _title = "";
        private string _header = "";
        private string _helpUrl;
        private AccessType _accessMode = AccessType.Read;

        public ConfigurePathsShower SetTitle(string title)
        {
            _title = title;
            return this;
        }

        public ConfigurePathsShower SetMainOuterGroupBoxHeader(string header)
        {
            _header = header;
            return this;
        }

        public ConfigurePathsShower SetHelpUrl(string helpUrl)
        {
            _helpUrl = helpUrl;
            return this;
        }

        public ConfigurePathsShower SetAccessMode(AccessType accessMode)
        {
            _accessMode = accessMode;
            return this;
        }

        public ConfigurePathsShower SetRepositoryDirectory(string repositoryDirectory)
        {
            _controller.SetDirectoryPath(repositoryDirectory);
            return this;
        }

        public ConfigurePathsShower SetInitialPersonalPath(string initialPersonalPath)
        {
            _controller.SetInitialPersonalPath(initialPersonalPath);
            return this;
        }

        public DockSettingsProvider CreateDockSettingsProvider()
        {
            return _controller.CreateDockSettingsProvider();
        }

        /// <summary>
        /// True when the user confirms a path that could be kept.
        /// </summary>
        public bool ShowDialog()
        {
            var path = new TextBox { Text = _controller.GetActiveLocation(), MinWidth = 400, Margin = new Thickness(6) };
            var ok = new Button { Content = "OK", IsDefault = true, MinWidth = 80, Margin = new Thickness(6) };
            var cancel = new Button { Content = "Cancel", IsCancel = true, MinWidth = 80, Margin = new Thickness(6) };
            var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            if (_helpUrl != null)
            {
                var help = new Button { Content = "Help", MinWidth = 80, Margin = new Thickness(6) };
                help.Click += (_, _) => Process.Start(_helpUrl);
                buttons.Children.Add(help);
            }
            buttons.Children.Add(ok);
            buttons.Children.Add(cancel);
            var content = new StackPanel();
            content.Children.Add(new GroupBox { Header = _header, Content = path, Margin = new Thickness(6) });
            content.Children.Add(buttons);
            var window = new Window
            {
                Title = _title,
                Content = content,
                SizeToContent = SizeToContent.WidthAndHeight,
                ResizeMode = ResizeMode.NoResize,
                WindowStartupLocation = WindowStartupLocation.CenterScreen
            };
            ok.Click += (_, _) =>
            {
                if (_controller.SetActiveLocation(path.Text, _accessMode))
                    window.DialogResult = true;
                else
                    MessageBox.Show(window, "The folder cannot be written: " + path.Text, _title);
            };
            return window.ShowDialog() == true;
        }
    }
}
