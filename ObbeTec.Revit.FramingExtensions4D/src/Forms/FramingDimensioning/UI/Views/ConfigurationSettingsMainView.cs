using ObbeTec.Common.UI.ViewInitialization;
using ObbeTec.Common.UI.ViewInitialization.ViewInitiliazers;
using System.Windows;
using ObbeTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace ObbeTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Logica di interazione per ConfigurationSettingsMainView.xaml.
    /// </summary>
    public partial class ConfigurationSettingsMainView : Window
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationSettingsMainView"/> class.
        /// </summary>
        /// <param name="viewModel"> view model class.</param>
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel)
            : this(viewModel, new EmptyViewInitializer())
        {
            // More elaborated constructor
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationSettingsMainView"/> class.
        /// </summary>
        /// <param name="viewModel"> view model class.</param>
        /// <param name="viewInitializer"> view initializer.</param>
        public ConfigurationSettingsMainView(
            ConfigurationSettingsMainViewModel viewModel,
            IViewInitializer viewInitializer)
        {
            InitializeComponent();
            viewInitializer.InitializeView(this);
            this.DataContext = viewModel;

            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Unsubscribing first keeps the Close call inside CloseView from re-entering this
            // handler.
            Closing -= ViewClosing;
            ((ConfigurationSettingsMainViewModel)this.DataContext).Close -= CloseView;
            ((ConfigurationSettingsMainViewModel)this.DataContext).CloseView(false);
            this.DialogResult = false;
            // Clearing the DataContext detaches bindings from the view model once the window goes
            // away.
            this.DataContext = null;
        }

        private void CloseView(bool result)
        {
            // The view-model-driven close path detaches the Closing handler so that result is not
            // overwritten with false.
            Closing -= ViewClosing;
            ((ConfigurationSettingsMainViewModel)this.DataContext).Close -= CloseView;
            this.DialogResult = result;
            this.Close();
        }
    }
}
