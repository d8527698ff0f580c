/*
 * Provides pass-through value conversion. The four-argument IValueConverter methods drop
 * targetType, parameter and culture and forward to one-argument virtual overloads, which return
 * the value unchanged. SingleConverter sends both directions through one ConvertValue hook, so a
 * subclass that overrides it gets the same conversion each way.
 */
using System;
using GalroNix.Windows.Data;
namespace GalroNix.Windows.Data
{
    /// <summary>
    /// Represents a simple value converter
    /// </summary>
    public class SimpleValueConverter : IValueConverter
    {

        #region IValueConverter Members

        public virtual object Convert(object value)
        {
            return value;
        }

        public virtual object ConvertBack(object value)
        {
            return value;
        }

        #endregion

        #region IValueConverter Members 隐式实现

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return Convert(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return ConvertBack(value);
        }


        #endregion

    }

    public class SingleConverter : SimpleValueConverter
    {
        public override object Convert(object value)
        {
            return ConvertValue(value);
        }
        public override object ConvertBack(object value)
        {
            return ConvertValue(value);
        }

        /// <summary>
        /// This is the override point for both Convert and ConvertBack. By default it returns its
        /// input as is.
        /// </summary>
        protected virtual object ConvertValue(object value)
        {
            return value;
        }
    }

}
