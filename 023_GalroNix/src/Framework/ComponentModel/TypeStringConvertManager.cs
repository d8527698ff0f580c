using System.ComponentModel;
using System.Globalization;

namespace GalroNix.Framework.ComponentModel
{
    /// <summary>
    /// Turns values into display text through their type converters.
    /// </summary>
    public class TypeStringConvertManager
    {
        public string ConvertTo(object value)
        {
            if (value == null)
                return string.Empty;
            return TypeDescriptor.GetConverter(value).ConvertToString(null, CultureInfo.CurrentCulture, value);
        }
    }
}
