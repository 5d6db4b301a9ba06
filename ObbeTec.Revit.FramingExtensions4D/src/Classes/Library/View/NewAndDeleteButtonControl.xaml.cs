/*
 * WPF user control code-behind holding no logic; all content comes from its XAML definition.
 */
using System.Windows;
using System.Windows.Controls;

namespace ObbeTec.Revit.FramingExtensions4D.Classes.Library.View;

/// <summary>
/// Interaction logic for NewAndDeleteButtonControl.xaml
/// </summary>
public partial class NewAndDeleteButtonControl : UserControl
{
    public NewAndDeleteButtonControl() => this.InitializeComponent();
}
