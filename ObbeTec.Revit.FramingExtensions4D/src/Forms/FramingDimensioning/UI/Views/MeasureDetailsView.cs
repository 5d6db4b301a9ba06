using System.Windows.Controls;

namespace ObbeTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Logica di interazione per MeasureDetailsView.xaml.
    /// </summary>
    public partial class MeasureDetailsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MeasureDetailsView"/> class.
        /// </summary>
        public MeasureDetailsView()
        {
            // Declared entirely in XAML, and it relies on the inherited DataContext.
            InitializeComponent();
        }
    }
}
