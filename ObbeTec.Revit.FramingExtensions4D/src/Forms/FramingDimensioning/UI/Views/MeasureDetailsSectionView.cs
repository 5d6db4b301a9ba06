using System.Windows.Controls;

namespace ObbeTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Logica di interazione per MeasureDetailsSectionView.xaml.
    /// </summary>
    public partial class MeasureDetailsSectionView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MeasureDetailsSectionView"/> class.
        /// </summary>
        public MeasureDetailsSectionView()
        {
            // Purely declarative section, bound to the inherited DataContext.
            InitializeComponent();
        }
    }
}
