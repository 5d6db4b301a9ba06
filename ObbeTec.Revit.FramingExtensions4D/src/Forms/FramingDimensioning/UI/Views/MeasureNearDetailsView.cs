using System.Windows.Controls;
using ObbeTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace ObbeTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Logica di interazione per MeasureNearDetailsView.xaml.
    /// </summary>
    public partial class MeasureNearDetailsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MeasureNearDetailsView"/> class.
        /// </summary>
        public MeasureNearDetailsView()
        {
            // Declared in XAML, and it uses the DataContext provided by its host.
            InitializeComponent();
        }
    }
}
