using System.Windows.Controls;

namespace ObbeTec.Wpf.Styles.Controls
{
    /// <summary>
    /// An image drawn in XAML: its template, set by resource key, is the picture, so a caller
    /// swaps the picture by swapping the template.
    /// </summary>
    public class XamlImage : Control
    {
    }
}
