using System;
using System.Globalization;

namespace GalroNix.Windows.Data
{
    /// <summary>
    /// Converts a bound value for the target and back for the source.
    /// </summary>
    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }
}
