/*
 * A user control whose public state is a set of dependency properties: an image source with a
 * default size of 48 by 48, a text with a notification flag and tooltip text, an obsolete text
 * with its own visibility, and two menu visibilities. The constructor only loads the XAML markup.
 * No property registers a change callback, so the class itself reacts to none of these values.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ObbeTec.Wpf.Controls.Components;

public partial class SideImageWithTextLayout : UserControl
{
    /// <summary>
    /// Registered with a null default, so the control starts without an image. The getter below
    /// reads it with as, which gives null instead of throwing.
    /// </summary>
    public static readonly DependencyProperty ImageSourceProperty = DependencyProperty.Register(nameof(ImageSource), typeof(ImageSource), typeof(SideImageWithTextLayout), new PropertyMetadata(null));
    /// <summary>
    /// The default is written 48.0 because WPF rejects a default whose type differs from the
    /// registered type. An int 48 for this double property would fail when the class is
    /// initialized.
    /// </summary>
    public static readonly DependencyProperty ImageWidthProperty = DependencyProperty.Register(nameof(ImageWidth), typeof(double), typeof(SideImageWithTextLayout), new PropertyMetadata(48.0));
    public static readonly DependencyProperty ImageHeightProperty = DependencyProperty.Register(nameof(ImageHeight), typeof(double), typeof(SideImageWithTextLayout), new PropertyMetadata(48.0));

    public static readonly DependencyProperty TextProperty = DependencyProperty.Register(nameof(Text), typeof(string), typeof(SideImageWithTextLayout), new PropertyMetadata(string.Empty));
    public static readonly DependencyProperty ShowNotificationProperty = DependencyProperty.Register(nameof(ShowNotification), typeof(bool), typeof(SideImageWithTextLayout), new PropertyMetadata(false));
    public static readonly DependencyProperty NotificationToolTipTextProperty = DependencyProperty.Register(nameof(NotificationToolTipText), typeof(string), typeof(SideImageWithTextLayout), new PropertyMetadata(string.Empty));

    public static readonly DependencyProperty TextObsoleteProperty = DependencyProperty.Register(nameof(TextObsolete), typeof(string), typeof(SideImageWithTextLayout), new PropertyMetadata(string.Empty));
    /// <summary>
    /// Collapsed by default, so the obsolete text takes no space until it is made visible.
    /// </summary>
    public static readonly DependencyProperty ObsoleteTextVisibilityProperty = DependencyProperty.Register(nameof(ObsoleteTextVisibility), typeof(Visibility), typeof(SideImageWithTextLayout), new PropertyMetadata(Visibility.Collapsed));

    /// <summary>
    /// The two menu visibilities start opposite, vertical Collapsed and horizontal Visible, so only
    /// the horizontal menu shows by default. Setting one never changes the other.
    /// </summary>
    public static readonly DependencyProperty VisibilityVerticalMenuProperty = DependencyProperty.Register(nameof(VisibilityVerticalMenu), typeof(Visibility), typeof(SideImageWithTextLayout), new PropertyMetadata(Visibility.Collapsed));
    public static readonly DependencyProperty VisibilityHorizontalMenuProperty = DependencyProperty.Register(nameof(VisibilityHorizontalMenu), typeof(Visibility), typeof(SideImageWithTextLayout), new PropertyMetadata(Visibility.Visible));
    public ImageSource ImageSource
    {
        get => GetValue(ImageSourceProperty) as ImageSource;
        set => SetValue(ImageSourceProperty, value);
    }
    public double ImageWidth
    {
        // The direct cast holds because the default is a boxed double and SetValue rejects a value
        // of any other type.
        get => (double)GetValue(ImageWidthProperty);
        set => SetValue(ImageWidthProperty, value);
    }
    public double ImageHeight
    {
        get => (double)GetValue(ImageHeightProperty);
        set => SetValue(ImageHeightProperty, value);
    }

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }
    public bool ShowNotification
    {
        get => (bool)GetValue(ShowNotificationProperty);
        set => SetValue(ShowNotificationProperty, value);
    }
    public string NotificationToolTipText
    {
        get => (string)GetValue(NotificationToolTipTextProperty);
        set => SetValue(NotificationToolTipTextProperty, value);
    }
    public string TextObsolete
    {
        get => (string)GetValue(TextObsoleteProperty);
        set => SetValue(TextObsoleteProperty, value);
    }
    public Visibility ObsoleteTextVisibility
    {
        get => (Visibility)GetValue(ObsoleteTextVisibilityProperty);
        set => SetValue(ObsoleteTextVisibilityProperty, value);
    }
    public Visibility VisibilityVerticalMenu
    {
        get => (Visibility)GetValue(VisibilityVerticalMenuProperty);
        set => SetValue(VisibilityVerticalMenuProperty, value);
    }
    public Visibility VisibilityHorizontalMenu
    {
        get => (Visibility)GetValue(VisibilityHorizontalMenuProperty);
        set => SetValue(VisibilityHorizontalMenuProperty, value);
    }

    public SideImageWithTextLayout()
    {
        // Loads the companion XAML. The dependency properties are registered by static
        // initializers before any instance exists, so their defaults already apply here.
        InitializeComponent();
    }
}
