using System;

using System.ComponentModel;
using System.Globalization;

namespace GalroNix.Windows.Input.Design
{
	/// <summary>
	/// Represents the <see cref="IndexConverter"/> class which is used by the IDE for converting the indexes to it's corresponding string.
	/// </summary>
	/// <remarks>
	/// The index can be -1; which is a valid value, indicating no index. So this converter converts -1 to [none].
	/// </remarks>
	class IndexConverter: TypeConverter
	{
		/// <summary>
		/// Returns whether this converter can convert an object of the given type to the type of this converter, using the specified context.
		/// </summary>
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			if (sourceType == typeof(string)) return (true);
			return base.CanConvertFrom (context, sourceType);
		}

		/// <summary>
		/// Returns whether this converter can convert the object of the given type to the type of this converter, using the specified context.
		/// </summary>
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(string)) return (true);
			return base.CanConvertTo (context, destinationType);
		}

		/// <summary>
		/// Converts the given value object to the type of this converter, using the specified context and culture information.
		/// </summary>
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is string)
			{
				int result = 0;
				String index = (string)value;
				// Empty text and "[none]" both mean no index, which is -1.
				if ((value == null) || (index.Length <= 0) || (index == "[none]"))
				{
					return -1;
				}

				try
				{
					// ToUInt16 accepts only 0 to 65535. Negative, too large or non-numeric text
					// becomes -1 instead of an error; for example, both "70000" and "-3" give -1.
					result = Convert.ToUInt16(index);
				}
				catch
				{
					return -1;
				}
				return result;
			}
			return base.ConvertFrom (context, culture, value);
 
		}
		
		/// <summary>
		/// Converts the given value object to the specified type, using the specified context and culture information.
		/// </summary>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			// Only int values are converted here; every other type goes to the base converter.
			if ( (destinationType == typeof(string)) && (value is int) )
			{
				// Any negative index is shown as "[none]", so -1 round-trips through the text
				// "[none]".
				if ((int)value <= -1)
				{
					return "[none]";
				}
				return value.ToString();
			}
			return base.ConvertTo (context, culture, value, destinationType);
		}
	}
}
