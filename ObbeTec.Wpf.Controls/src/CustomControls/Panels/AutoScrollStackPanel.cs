using System.Windows;
using System.Windows.Controls;

namespace ObbeTec.Wpf.Controls.CustomControls.Panels;

/// <summary>
/// Decides where the panel inserts spacing between and around its children.
/// </summary>
public enum SpacingMode
{
    /// <summary>
    /// Espaciado Nulo.
    /// </summary>
    None,
    /// <summary>
    /// Espaciado entre cada una de las entidades con un espacio igual.
    /// </summary>
    Uniform,
    /// <summary>
    /// Espaciado entre cada una de las entidades.
    /// </summary>
    BetweenItemsOnly,
    /// <summary>
    /// Un espaciado al inicio y el final del panel.
    /// </summary>
    StartAndEndOnly
}
/// <summary>
/// Axis along which the panel stacks and scrolls its children.
/// </summary>
public enum ScrollDirection
{
    Vertical,
    Horizontal
}
