using System.Windows;
using ObbeTec.Common.UI.ViewInitialization;
using ObbeTec.Common.UI.ViewInitialization.ViewInitiliazers;
using ObbeTec.Wpf.Preload;
using ObbeTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace ObbeTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Logica di interazione per DimensionConfigurationMainView.xaml.
    /// </summary>
    public partial class DimensionConfigurationMainView : Window
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DimensionConfigurationMainView"/> class.
        /// </summary>
        /// <param name="viewModel"> view model class.</param>
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel)
            : this(viewModel, new EmptyViewInitializer())
        {
            // More elaborated constructor
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DimensionConfigurationMainView"/> class.
        /// </summary>
        /// <param name="viewModel"> view model class.</param>
        /// <param name="viewInitializer"> view initializer.</param>
        public DimensionConfigurationMainView(
            DimensionConfigurationMainViewModel viewModel,
            IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();
            viewInitializer.InitializeView(this);
            this.DataContext = viewModel;

            this.Loaded += Load;
            // The same close protocol as the settings dialog: the view model requests the close,
            // and the user closing the window counts as cancel.
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Detached first so that closing does not report cancellation a second time.
            Closing -= ViewClosing;
            ((DimensionConfigurationMainViewModel)this.DataContext).Close -= CloseView;
            ((DimensionConfigurationMainViewModel)this.DataContext).CloseView(false);
            this.DialogResult = false;
            this.DataContext = null;
        }

        private void CloseView(bool result)
        {
            Closing -= ViewClosing;
            ((DimensionConfigurationMainViewModel)this.DataContext).Close -= CloseView;
            // DialogResult requires the window to have been shown with ShowDialog.
            this.DialogResult = result;
            this.Close();
        }

        /// <summary>
        /// Runs once on the first Loaded event, so the view model loads its data only after the
        /// visual tree exists and not again if the window is reloaded.
        /// </summary>
        private void Load(object sender, System.EventArgs args)
        {
            this.Loaded -= Load;
            ((DimensionConfigurationMainViewModel)this.DataContext).Load();
        }
    }
}
