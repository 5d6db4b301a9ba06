/*
 * Code-behind for a WPF window whose constructor runs a preload step and then loads its XAML.
 */
using System.Windows;
using ObbeTec.Wpf.Preload;

namespace ObbeTec.Revit.FramingExtensions4D.Classes.Library.View;

/// <summary>
/// Interaction logic for MultiSelectWindow.xaml
/// </summary>
public partial class MultiSelectWindow : Window
{
    public MultiSelectWindow()
    {
        // Completes before the markup is parsed.
        Preloader.Load();
        this.InitializeComponent();
    }
}
