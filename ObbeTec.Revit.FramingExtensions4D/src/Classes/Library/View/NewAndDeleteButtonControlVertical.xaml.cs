/*
 * Code-behind for a WPF user control with no logic; the constructor just builds the elements
 * declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace ObbeTec.Revit.FramingExtensions4D.Classes.Library.View;

/// <summary>
/// Interaction logic for NewAndDeleteButtonControlVertical.xaml
/// </summary>
public partial class NewAndDeleteButtonControlVertical : UserControl
{
    public NewAndDeleteButtonControlVertical() => this.InitializeComponent();
}
