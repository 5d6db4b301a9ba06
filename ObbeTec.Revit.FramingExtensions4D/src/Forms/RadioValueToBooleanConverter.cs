using System;
using System.Globalization;
using System.Windows.Data;

namespace ObbeTec.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Binds a group of radio buttons to one value: a button is checked when the value equals its
    /// parameter, and checking it sets the value to that parameter.
    /// </summary>
    public class RadioValueToBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Equals(value, parameter);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is true ? parameter : Binding.DoNothing;
        }
    }
}
