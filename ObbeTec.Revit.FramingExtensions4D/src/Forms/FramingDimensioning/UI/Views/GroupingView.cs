using System.Windows.Controls;

namespace ObbeTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for the GroupingView.
    /// </summary>
    public partial class GroupingView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GroupingView"/> class.
        /// </summary>
        public GroupingView()
        {
            // Purely declarative; its bindings use the parent's DataContext.
            InitializeComponent();
        }
    }
}
