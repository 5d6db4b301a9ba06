using System.Windows;

namespace ObbeTec.Revit.FramingExtensions4D.Classes.Library.View;

/// <summary>
/// Interaction logic for MultiSelectOkCancelWindow.xaml
/// </summary>
public partial class MultiSelectOkCancelWindow : Window
{
    /// <summary>
    /// Builds the window from its XAML; without InitializeComponent it opens empty.
    /// </summary>
    public MultiSelectOkCancelWindow() => this.InitializeComponent();
}
