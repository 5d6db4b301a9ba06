/*
 * Hosts a view model in a window that toggles between its first laid-out width and a 59-unit
 * strip. The first size change with a nonzero previous width records the starting width and pins
 * it. The template's btnCollapse button swaps the width, arrow icon and title. When the native
 * handle exists, the window asks DWM for unrounded corners and hides the minimize and maximize
 * buttons.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using ObbeTec.HelpWindow;
using ObbeTec.Wpf.Preload;
using ObbeTec.Wpf.Styles.Controls;
using ObbeTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

#pragma warning disable SA1649
namespace ObbeTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
#pragma warning restore SA1649
{
    /// <summary>
    /// Logica di interazione per CollapsableAsyncMainView.xaml
    /// </summary>
    public partial class CollapsableAsyncMainView : Window
    {
        [DllImport("dwmapi.dll")]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);

        private enum DwmWindowCornerPreference
        {
            DWMWCP_DEFAULT = 0,
            DWMWCP_DONOTROUND = 1,
            DWMWCP_ROUND = 2,
            DWMWCP_ROUNDSMALL = 3,
        }

        /// <summary>
        /// Stays zero until the first qualifying resize, and expanding restores this value.
        /// </summary>
        private double _widthOnStart;
        private double _widthCollapsed = 59;
        private string _title = string.Empty;
        /// <summary>
        /// Set by SetStartAsCollapsed and cleared after OnWindowSizeChanged applies the collapse
        /// once.
        /// </summary>
        private bool _startCollapsed;


        public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
        {
            // Kept because collapsing blanks Title and expanding restores it from here.
            _title = title;
            Preloader.Load();
            this.InitializeComponent();

            this.DataContext = viewModel;
            this.SizeChanged += this.OnWindowSizeChanged;
            this.SourceInitialized += this.OnSourceInitialized;
        }

        private void OnSourceInitialized(object sender, EventArgs e)
        {
            var hwnd = new WindowInteropHelper(this).Handle;
            this.SetWindowSharpCorners(hwnd);
        }

        private void SetWindowSharpCorners(IntPtr hwnd)
        {
            var preference = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
            // The enum is int-backed, so sizeof(int) matches the passed data, and the returned
            // status is discarded.
            _ = DwmSetWindowAttribute(hwnd, 33, ref preference, sizeof(int));
        }

        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            // Requires the sender to sit inside a template whose templated parent is a Window, or
            // the cast throws.
            var window = (Window)((FrameworkElement)sender).TemplatedParent;
            window.Close();
        }

        protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            var newWidth = e.NewSize.Width;
            var oldWidth = e.PreviousSize.Width;
            // Runs once: a 0→480 resize is skipped, then 480→500 records 500 and later resizes see
            // a nonzero start width.
            if(this._widthOnStart == 0 && oldWidth != 0)
            {
                this._widthOnStart = newWidth;

                // Height keeps following content while the width is fixed at the measured value.
                this.SizeToContent = SizeToContent.Height;
                this.Width = newWidth;
                if (this._startCollapsed)
                {
                    this.SetStartAsCollapsed();
                    this._startCollapsed = false;
                }
            }
        }

        public override void OnApplyTemplate()
        {
            var buttonCollapse = this.GetTemplateChild("btnCollapse");
            if (buttonCollapse != null)
                ((Button)buttonCollapse).Click += this.btnCollapseClick;
            base.OnApplyTemplate();
        }

        public void SetStartAsCollapsed()
        {
            this._startCollapsed = true;

            var buttonCollapse = this.GetTemplateChild("btnCollapse");
            // Skipped if the template lacks btnCollapse, but the width and flag still change.
            this.Width = this._widthCollapsed;
            if (buttonCollapse != null)
                ((XamlImage)((Button)buttonCollapse).Content).SetResourceReference(Control.TemplateProperty, "Icon_ArrowsRight");
        }

        public bool IsCollapsed()
        {
            // Uses a tolerance, so a width of 59.4 counts as collapsed.
            return Math.Abs(this.Width - this._widthCollapsed) < 1;
        }

        private void btnCollapseClick(object sender, RoutedEventArgs e)
        {
            // Exact comparison, unlike IsCollapsed, so 59.4 takes the collapse branch.
            if (this.Width == this._widthCollapsed)
            {
                this.Width = this._widthOnStart;
                ((XamlImage)((Button)sender).Content).SetResourceReference(Control.TemplateProperty, "Icon_ArrowsLeft");
                this.Title = this._title;
            }
            else
            {
                this.Width = this._widthCollapsed;
                ((XamlImage)((Button)sender).Content).SetResourceReference(Control.TemplateProperty, "Icon_ArrowsRight");
                this.Title = "";
            }
        }
        /// <summary>
        /// Runs alongside the SourceInitialized handler that sets the corner preference.
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
            this.HideMinimizeAndMaximizeButtons();
        }
    }
}
