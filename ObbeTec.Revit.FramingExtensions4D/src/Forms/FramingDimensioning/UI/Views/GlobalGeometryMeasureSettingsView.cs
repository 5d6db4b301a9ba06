using System.Windows.Controls;

namespace ObbeTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Logica di interazione per GlobalGeometryMeasureSettingsView.xaml.
    /// </summary>
    public partial class GlobalGeometryMeasureSettingsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GlobalGeometryMeasureSettingsView"/> class.
        /// </summary>
        public GlobalGeometryMeasureSettingsView()
        {
            // Layout and bindings are defined in XAML, and the data comes from the inherited
            // DataContext.
            InitializeComponent();
        }
    }
}
