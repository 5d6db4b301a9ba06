using System.Windows;
using System.Windows.Controls;
using ObbeTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace ObbeTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Logica di interazione per CutMeasureSettingsView.xaml.
    /// </summary>
    public partial class CutMeasureSettingsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CutMeasureSettingsView"/> class.
        /// </summary>
        public CutMeasureSettingsView()
        {
            // Content and bindings come from XAML, and the DataContext is inherited from the host
            // view.
            InitializeComponent();
        }
    }
}
