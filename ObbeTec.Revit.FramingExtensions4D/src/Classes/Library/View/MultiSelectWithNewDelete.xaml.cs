/*
 * Code-behind for a WPF user control; its constructor only loads the paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace ObbeTec.Revit.FramingExtensions4D.Classes.Library.View;

/// <summary>
/// Interaction logic for MultiSelectWithNewDelete.xaml
/// </summary>
public partial class MultiSelectWithNewDelete : UserControl
{
    public MultiSelectWithNewDelete() => this.InitializeComponent();
}
