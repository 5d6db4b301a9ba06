using System.Windows.Controls;

namespace ObbeTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Logica di interazione per DimensionConfigurationView.xaml.
    /// </summary>
    public partial class DimensionConfigurationView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DimensionConfigurationView"/> class.
        /// </summary>
        public DimensionConfigurationView()
        {
            // Behaviour lives in XAML and in the view model inherited through the DataContext.
            InitializeComponent();
        }
    }
}
