/*
 * The sides of a text box on which an icon can be placed.
 */
namespace ObbeTec.Wpf.Controls.CustomControls.TextBoxes;

public enum IconPlacement
{
    Left,
    Right
}
