using System.Windows.Controls;
using ObbeTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace ObbeTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Logica di interazione per MeasurementNearDetailsView.xaml.
    /// </summary>
    public partial class MeasurementNearDetailsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MeasurementNearDetailsView"/> class.
        /// </summary>
        public MeasurementNearDetailsView()
        {
            // Content and bindings live in XAML, and the DataContext comes from the parent view.
            InitializeComponent();
        }
    }
}
