using System.Windows.Controls;

namespace ObbeTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for the SplitDimensionsView.
    /// </summary>
    public partial class SplitDimensionsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SplitDimensionsView"/> class.
        /// </summary>
        public SplitDimensionsView()
        {
            // Declarative view whose bindings resolve against the inherited DataContext.
            InitializeComponent();
        }
    }
}
