/*
 * A window that can be narrowed to a fixed collapsed width and widened back by a "btnCollapse"
 * button found in its template. Toggling also swaps the button's arrow icon and clears or restores
 * the title. The start width is captured on the first size change whose previous width is
 * non-zero, and from then on the window sizes to content only vertically. When the Win32 handle is
 * created, the window asks DWM for square corners and hides its minimize and maximize buttons.
 */
using BralaRel.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using BralaRel.Wpf.Extensions.Base;
using BralaRel.Wpf.Preload;
using BralaRel.Wpf.Styles.Controls;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Runtime.InteropServices;

namespace BralaRel.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class CollapsableAsyncMainView : Window
    {
        /// <summary>
        /// The corner preference is passed by reference together with its byte size, because the
        /// native call reads the value through a pointer.
        /// </summary>
        [DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute")]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);

        public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
        {
            _title = title;

            Preloader.Load();

            InitializeComponent();
            DataContext = viewModel;
            SizeChanged += OnWindowSizeChanged;

            SourceInitialized += OnSourceInitialized;
        }

        private void OnSourceInitialized(object sender, EventArgs e)
        {
            IntPtr hwnd = new WindowInteropHelper(this).Handle;
            SetWindowSharpCorners(hwnd);
        }

        private void SetWindowSharpCorners(IntPtr hwnd)
        {
            var cornerPreference = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
            // Matches the enum's default int underlying type, so DWM reads exactly one enum value.
            int dataSize = sizeof(int);

            // DWMWA_WINDOW_CORNER_PREFERENCE = 33
            const int DWMWA_WINDOW_CORNER_PREFERENCE = 33;

            DwmSetWindowAttribute(hwnd, DWMWA_WINDOW_CORNER_PREFERENCE, ref cornerPreference, dataSize);
        }

        private enum DwmWindowCornerPreference
        {
            DWMWCP_DEFAULT = 0,      // Default behavior
            DWMWCP_DONOTROUND = 1,   // Sharp corners
            DWMWCP_ROUND = 2,        // Standard rounded corners
            DWMWCP_ROUNDSMALL = 3    // Slightly smaller rounded corners
        }

        /// <summary>
        /// Zero means the start width has not been captured yet. Once set, it is the width restored
        /// when expanding.
        /// </summary>
        private double _widthOnStart;
        /// <summary>
        /// Collapsed width in device-independent units. IsCollapsed compares against it with a
        /// tolerance.
        /// </summary>
        private double _widthCollapsed = 59;
        private bool _startCollapsed;

        /// <summary>
        /// Assumes the sender is an element inside a window's control template, so its
        /// TemplatedParent is the window to close.
        /// </summary>
        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            var window = (Window)((FrameworkElement)sender).TemplatedParent;
            window.Close();
        }

        protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            var newWidth = e.NewSize.Width;
            var previousWidth = e.PreviousSize.Width;

            // Example: the first pass from 0 to 800 is skipped. A later change from 800 to 820
            // stores 820, pins Width to it and stops horizontal sizing to content. A pending
            // start-collapsed request is then applied again and cleared.
            if (_widthOnStart == 0 && previousWidth != 0)
            {
                _widthOnStart = newWidth;
                SizeToContent = SizeToContent.Height;
                Width = newWidth;

                if (_startCollapsed)
                {
                    SetStartAsCollapsed();
                    _startCollapsed = false;
                }
            }
        }

        private string _title = string.Empty;

        /// <summary>
        /// If the template has no element named "btnCollapse", the window gets no collapse toggle.
        /// </summary>
        public override void OnApplyTemplate()
        {
            var button = GetTemplateChild("btnCollapse");
            if (button != null)
                ((Button)button).Click += btnCollapseClick;
            base.OnApplyTemplate();
        }

        /// <summary>
        /// Collapses at once and also sets a flag, so the collapse is applied again after the start
        /// width is captured in OnWindowSizeChanged.
        /// </summary>
        public void SetStartAsCollapsed()
        {
            _startCollapsed = true;
            var button = GetTemplateChild("btnCollapse");
            Width = _widthCollapsed;
            if (button != null)
                (((Button)button).Content as XamlImage).SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
        }

        public bool IsCollapsed()
        {
            // Example: a width of 59.4 counts as collapsed, while 60 does not.
            return Math.Abs(Width - _widthCollapsed) < 1;
        }

        /// <summary>
        /// Uses exact equality with the collapsed width. Expanding returns to the captured start
        /// width and restores the stored title, while collapsing blanks the title.
        /// </summary>
        private void btnCollapseClick(object sender, RoutedEventArgs e)
        {
            if (Width == _widthCollapsed)
            {
                Width = _widthOnStart;
                (((Button)sender).Content as XamlImage).SetResourceReference(TemplateProperty, "Icon_ArrowsLeft");
                Title = _title;
            }
            else
            {
                Width = _widthCollapsed;
                (((Button)sender).Content as XamlImage).SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
                Title = "";
            }
        }

        /// <summary>
        /// The base call raises SourceInitialized, so the square-corner handler runs before the
        /// buttons are hidden.
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);

            WindowExtensions.HideMinimizeAndMaximizeButtons(this);
        }

    }
}
