/*
 * Supplies window icons to XAML. As a markup extension it hands out one shared converter instance.
 * As a converter it returns the default icon, and when given a Window it also sets that icon as
 * the window's Icon. Each instance loads five bitmaps from pack resources in the
 * ObbeTec.Wpf.Controls assembly. GetIcon loads the default icon again and returns it as a
 * System.Drawing Icon through ImageUtils.ToIcon16.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media.Imaging;
using ObbeTec.Utilities;

namespace ObbeTec.Wpf.Controls.Converters;

public class MainWindowIconProvider : MarkupExtension, IValueConverter
{
    private static MainWindowIconProvider _converter;

    private BitmapImage _default;
    private BitmapImage _modelingAndDesign;
    private BitmapImage _draftingAndDocumentation;
    private BitmapImage _designDataAndExchange;
    private BitmapImage _platforms;

    public MainWindowIconProvider()
    {
        _default = new BitmapImage(new Uri("pack://application:,,,/ObbeTec.Wpf.Controls;component/Resources/default_icon16.ico", UriKind.RelativeOrAbsolute));
        _modelingAndDesign = new BitmapImage(new Uri("pack://application:,,,/ObbeTec.Wpf.Controls;component/Resources/3d_modeling_icon16.ico", UriKind.RelativeOrAbsolute));
        _draftingAndDocumentation = new BitmapImage(new Uri("pack://application:,,,/ObbeTec.Wpf.Controls;component/Resources/2d_drafting_icon16.ico", UriKind.RelativeOrAbsolute));
        _designDataAndExchange = new BitmapImage(new Uri("pack://application:,,,/ObbeTec.Wpf.Controls;component/Resources/data_managament_icon16.ico", UriKind.RelativeOrAbsolute));
        _platforms = new BitmapImage(new Uri("pack://application:,,,/ObbeTec.Wpf.Controls;component/Resources/default_icon16.ico", UriKind.RelativeOrAbsolute));
    }
    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        // The static field is created on the first call and returned on every later one, so all
        // markup uses share one converter and its bitmaps.
        return _converter ??= new MainWindowIconProvider();
    }

    /// <summary>
    /// The default parameters let code call Convert() with no arguments and get the default icon.
    /// </summary>
    public object Convert(object value = null, Type targetType = null, object parameter = null, CultureInfo culture = null)
    {
        try
        {
            BitmapImage result = _default;

            if (value is Window window)
            {
                window.Icon = result;
            }

            return result;
        }
        catch (Exception)
        {
        }
        // Reached only if the try block throws. The exception is discarded and the input is
        // returned unchanged.
        return value;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }

    public static Icon GetIcon()
    {
        return ImageUtils.ToIcon16(new BitmapImage(new Uri("pack://application:,,,/ObbeTec.Wpf.Controls;component/Resources/default_icon16.ico", UriKind.RelativeOrAbsolute)));
    }
}
