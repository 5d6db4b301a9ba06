/*
 * Code-behind for a WPF user control with no logic beyond loading its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace ObbeTec.Revit.FramingExtensions4D.Classes.Library.View;

/// <summary>
/// Interaction logic for MultiSelectItemsWithCombobox.xaml
/// </summary>
public partial class MultiSelectItemsWithCombobox : UserControl
{
    /// <summary>
    /// InitializeComponent builds the elements declared in the markup.
    /// </summary>
    public MultiSelectItemsWithCombobox() => this.InitializeComponent();
}
