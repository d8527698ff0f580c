/*
 * Helper calls over IValueConverter that pass no parameter or culture, plus shared NotBool and
 * NullBool converter instances.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace GalroNix.Windows.Data
{
    public static class ValueConverters
    {
        public static T Convert<T>(IValueConverter converter, object value)
        {
            object result = converter.Convert(value, typeof(T), null, null);
            if (result == null)
            {
                // A null result becomes default(T), so a value-type T gets 0 or false instead of a
                // NullReferenceException from unboxing; a non-null result of another type throws
                // InvalidCastException on the cast below.
                return default(T);
            }
            return (T)result;
        }

        public static T ConvertBack<T>(IValueConverter converter, object value)
        {
            object result = converter.ConvertBack(value, typeof(T), null, null);
            if (result == null)
            {
                return default(T);
            }
            return (T)result;
        }

        public static object Convert(IValueConverter converter, object value)
        {
            // Untyped form: the converter receives null as the target type.
            return converter.Convert(value, null, null, null);
        }

        public static object ConvertBack(IValueConverter converter, object value)
        {
            return converter.ConvertBack(value, null, null, null);
        }

        /// <summary>
        /// Bool值取反。
        /// </summary>
        public static NotBoolConverter NotBool = new NotBoolConverter();

        /// <summary>
        /// null转换为Bool值。
        /// </summary>
        public static NullBoolConverter NullBool = new NullBoolConverter();
    }
}
