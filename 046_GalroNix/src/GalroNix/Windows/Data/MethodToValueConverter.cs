/*
 * One-way converter that replaces a bound value with the result of calling, on that value, the
 * public method whose name is given as the converter parameter.
 */
using System;
using System.Reflection;
using System.Globalization;

namespace GalroNix.Windows.Data
{
    public sealed class MethodToValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string methodName = parameter as string;
            if(value == null || methodName == null)
                return value;
            // The empty Type array matches only parameterless overloads. If none exists, or the
            // value is null, or the parameter is not a string, the value passes through unchanged.
            MethodInfo mi = value.GetType().GetMethod(methodName, new Type[]{});
            if(mi == null)
                return value;
            return mi.Invoke(value, new object[]{});
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException("MethodToValueConverter can only be used for one way conversion.");
        }
    }
}
