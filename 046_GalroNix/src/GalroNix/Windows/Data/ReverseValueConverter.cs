/*
 * Swaps the two directions of a wrapped converter, so a binding can use an existing converter the
 * other way round.
 */
using System;
using System.Globalization;
using System.Text;

namespace GalroNix.Windows.Data
{
	/// <summary>
	/// 包裹转换器，转换方向与基础转换器相反
	/// </summary>
	public class ReverseValueConverter : IValueConverter
	{
		public ReverseValueConverter()
		{
		}

		public ReverseValueConverter(IValueConverter baseConverter)
		{
			BaseConverter = baseConverter;
		}

		/// <summary>
		/// Left null by the parameterless constructor; Convert and ConvertBack call through it
		/// directly, so it must be assigned before either runs.
		/// </summary>
		public IValueConverter BaseConverter;

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return BaseConverter.ConvertBack(value, targetType, parameter, culture);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return BaseConverter.Convert(value, targetType, parameter, culture);
		}
	}
}
