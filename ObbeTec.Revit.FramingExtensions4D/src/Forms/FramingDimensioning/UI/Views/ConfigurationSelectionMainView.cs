using ObbeTec.Common.UI.ViewInitialization;
using ObbeTec.Common.UI.ViewInitialization.ViewInitiliazers;
using ObbeTec.Wpf.Preload;
using System.Windows;
using ObbeTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using ObbeTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace ObbeTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Logica di interazione per ConfigurationSelectionMainView.xaml.
    /// </summary>
    public partial class ConfigurationSelectionMainView : Window
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationSelectionMainView"/> class.
        /// Constructor of the view using a view model and empty view inizializer.
        /// </summary>
        /// <param name="viewModel">view model class ConfigurationSelectionMainViewModel.</param>
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel)
            : this(viewModel, new EmptyViewInitializer())
        {
            // More elaborated constructor
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationSelectionMainView"/> class.
        /// </summary>
        /// <param name="viewModel">view model class ConfigurationSelectionMainViewModel.</param>
        /// <param name="viewInitializer">View initializer.</param>
        public ConfigurationSelectionMainView(
           ViewModelBaseForDetails viewModel,
           IViewInitializer viewInitializer)
        {
            // Shared resources are loaded before InitializeComponent so the XAML can resolve them
            // while it is being parsed.
            Preloader.Load();
            InitializeComponent();

            // The initializer runs before the DataContext is set, so it sees the view without
            // bindings.
            viewInitializer.InitializeView(this);
            this.DataContext = viewModel;

            // The view model asks the view to close through this event. The handler casts the
            // DataContext to ConfigurationSelectionMainViewModel, so any other
            // ViewModelBaseForDetails would throw when it is invoked.
            viewModel.Close += CloseView;

            // When the window is closed by the user, only the subscription is removed and no
            // result is set.
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ((ConfigurationSelectionMainViewModel)this.DataContext).Close -= CloseView;
        }

        private void CloseView(bool result)
        {
            ((ConfigurationSelectionMainViewModel)this.DataContext).Close -= CloseView;
            // DialogResult can be set only when the window was opened with ShowDialog.
            this.DialogResult = result;
            this.Close();
        }
    }
}
