using System.Windows.Controls;
using GongSolutions.Wpf.DragDrop;

namespace ObbeTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Logica di interazione per MeasureRuleCommonSettingsView.xaml.
    /// </summary>
    public partial class MeasureRuleCommonSettingsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MeasureRuleCommonSettingsView"/> class.
        /// </summary>
        public MeasureRuleCommonSettingsView()
        {
            InitializeComponent();
            // The drag source and drop target are both set on the same list, so items can be
            // reordered within it. This must follow InitializeComponent, which creates
            // OrderedMeasureDetails.
            DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
            DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
        }
    }
}
