/*
 * A bordered toggle user control with a Text label, empty by default, and an IsChecked flag that
 * starts false.
 */
using System.Windows;
using System.Windows.Controls;

namespace ObbeTec.Wpf.Controls.Components;

public partial class ToggleCheckboxWithBorder : UserControl
{
    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }
    public static readonly DependencyProperty TextProperty = DependencyProperty.Register(nameof(Text), typeof(string), typeof(ToggleCheckboxWithBorder), new PropertyMetadata(string.Empty));

    public bool IsChecked 
    { 
        get => (bool)GetValue(IsCheckedProperty); 
        set => SetValue(IsCheckedProperty, value); 
    }

    /// <summary>
    /// BindsTwoWayByDefault makes a plain binding on IsChecked write the toggled value back to its
    /// source without Mode=TwoWay.
    /// </summary>
    public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register(nameof(IsChecked), typeof(bool), typeof(ToggleCheckboxWithBorder), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

    public ToggleCheckboxWithBorder()
	{
		InitializeComponent();		
    }
}
