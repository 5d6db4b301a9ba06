/*
 * Code-behind for a WPF user control that only loads its XAML markup.
 */
using System.Windows.Controls;

namespace ObbeTec.Revit.FramingExtensions4D.Forms
{
    public partial class FramingJoinsWindow : UserControl
    {
        public FramingJoinsWindow()
        {
            InitializeComponent();
        }
    }
}
