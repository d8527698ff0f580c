namespace GalroNix.Drawing.Drawing3D
{
	using System;
	using System.ComponentModel;
	using System.Globalization;

	/// <summary>
	/// An angle, held in radians; as text it is written in degrees.
	/// </summary>
	[TypeConverter(typeof(AngleConverter))]
	public struct Angle
	{
		readonly double _radians;

		public Angle(double radians)
		{
			_radians = radians;
		}

		public static explicit operator double(Angle angle)
		{
			return angle._radians;
		}

		public static explicit operator Angle(double radians)
		{
			return new Angle(radians);
		}

		public static bool operator ==(Angle angle1, Angle angle2)
		{
			return angle1._radians == angle2._radians;
		}

		public static bool operator !=(Angle angle1, Angle angle2)
		{
			return !(angle1 == angle2);
		}

		public override bool Equals(object other)
		{
			return other is Angle && (Angle)other == this;
		}

		public override int GetHashCode()
		{
			return _radians.GetHashCode();
		}

		public double Degrees
		{
			get { return _radians * 180.0 / Math.PI; }
		}

		public override string ToString()
		{
			return Degrees.ToString(CultureInfo.CurrentCulture) + "\u00B0";
		}
	}

	/// <summary>
	/// Converts an angle to and from its degrees as text ("45" or "45°").
	/// </summary>
	public class AngleConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			string text = value as string;
			if (text == null)
				return base.ConvertFrom(context, culture, value);
			double degrees = double.Parse(text.Trim().TrimEnd('\u00B0'), culture ?? CultureInfo.CurrentCulture);
			return new Angle(degrees * Math.PI / 180.0);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is Angle)
				return ((Angle)value).Degrees.ToString(culture ?? CultureInfo.CurrentCulture);
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
