/*
 * An identity converter: Convert returns its input unchanged and ConvertBack throws, so it works
 * only in one-way bindings.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace ObbeTec.Wpf.Controls.Converters;

public class TooltipConverter : MarkupExtension, IValueConverter
{
    public TooltipConverter()
    {

    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }

    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        // Returning itself lets XAML write the converter inline as a markup extension.
        return this;
    }
}
