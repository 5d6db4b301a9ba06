using System.Windows.Controls;

namespace ObbeTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Logica di interazione per GlobalGeometryView.xaml.
    /// </summary>
    public partial class GlobalGeometryView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GlobalGeometryView"/> class.
        /// </summary>
        public GlobalGeometryView()
        {
            // All behaviour is in XAML, and the data comes from the inherited DataContext.
            InitializeComponent();
        }
    }
}
