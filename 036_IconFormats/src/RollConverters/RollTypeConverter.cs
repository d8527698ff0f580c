using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Reflection;
using Angle = GalroNix.Drawing.Drawing3D.Angle;
using Roll = GalroNix.Drawing.Drawing3D.Roll;
using IconFormats;

namespace RollConverters
{
	/// <summary>
	/// Предоставляет набор методов для конвертирования объекта <see cref="GalroNix.Drawing.Drawing3D.Roll"/>
	/// в другой тип и обратно.
	/// Используется в <see cref="System.ComponentModel"/>, в частности - в PropertyGrid.
	/// </summary>
	public class RollTypeConverter : TypeConverter
	{
		/// <summary>
		/// Возвращает, можно ли преобразовать объект данного типа в объект типа <see cref="GalroNix.Drawing.Drawing3D.Roll"/>.
		/// </summary>
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			// Only strings are parsed here; other source types go to the base converter.
			return (sourceType == typeof(string)) || base.CanConvertFrom(context, sourceType);
		}
		
		/// <summary>
		/// Возвращает, можно ли преобразовать объект типа <see cref="GalroNix.Drawing.Drawing3D.Roll"/> в объект данного типа.
		/// </summary>
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			// InstanceDescriptor lets the designer serializer emit a constructor call for the
			// value.
			return (destinationType == typeof(InstanceDescriptor)) || base.CanConvertTo(context, destinationType);
		}

		/// <summary>
		/// Преобразует заданный объект в объект типа <see cref="GalroNix.Drawing.Drawing3D.Roll"/>.
		/// </summary>
		/// <returns>Новый объект, который представляет преобразованное значение <paramref name="value"/>.</returns>
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			string text = value as string;
			if (text == null)
			{
				return base.ConvertFrom(context, culture, value);
			}
			text = text.Trim();
			// The localized "none" text maps back to a null value.
			if (text == Localization.NoneText())
			{
				return null;
			}
			if (culture == null)
			{
				culture = CultureInfo.CurrentCulture;
			}
			// The parts are split on the culture's list separator. The first part is the
			// direction, the second the amount.
			string[] numbers = text.Split(culture.TextInfo.ListSeparator.ToCharArray());
			if (numbers.Length != 2)  // <направление>, <величина>
				return null;
			TypeConverter angleTypeConvertrer = TypeDescriptor.GetConverter(typeof(Angle));
			return new Roll((Angle)angleTypeConvertrer.ConvertFromString(numbers[0]), (Angle)angleTypeConvertrer.ConvertFromString(numbers[1]));
		}

		/// <summary>
		/// Преобразует заданный объект типа <see cref="GalroNix.Drawing.Drawing3D.Roll"/> в указанный тип.
		/// </summary>
		/// <returns>Объект, преобразованный из <paramref name="value"/> в <paramref name="destinationType"/>.</returns>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (value is Roll)
			{
				if (culture == null)
				{
					culture = CultureInfo.CurrentCulture;
				}
				Roll roll = (Roll)value;
				
				// The null check runs only for Roll values; any other value goes to the base
				// converter.
				if (destinationType == null)
				{
					throw new ArgumentNullException(Localization.DestinationTypeNull());
				}

				if (destinationType == typeof(string))
				{
					TypeConverter convertrer = TypeDescriptor.GetConverter(typeof(Angle));

					// Direction then amount, the same order ConvertFrom expects.
					return string.Join(culture.TextInfo.ListSeparator + Localization.TextInfoListSeparatorSeparator(), new string[]{
					                   	convertrer.ConvertToString(context, culture, roll.RollDirection),
					                   	convertrer.ConvertToString(context, culture, roll.RollAmount) });
				}

				if (destinationType == typeof(InstanceDescriptor))
				{
					// This looks up the (Angle, Angle) constructor. If it is not found, conversion
					// falls through to the base converter.
					ConstructorInfo constructorInfo = typeof(Roll).GetConstructor(new Type[]{typeof(Angle), typeof(Angle)});
					if (constructorInfo != null)
					{
						return new InstanceDescriptor(constructorInfo, new object[]{
						                              roll.RollDirection, roll.RollAmount });
					}
				}
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
		
		/// <summary>
		/// Возвращает, поддерживает ли объект <see cref="Roll"/> получение набора свойств.
		/// </summary>
		public override bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		/// <summary>
		/// Возвращает набор свойств для объекта <see cref="Roll"/>.
		/// </summary>
		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
		{
			// The properties are ordered by the same two names that CreateInstance uses as keys.
			return TypeDescriptor.GetProperties(typeof(Roll), attributes).Sort(new string[]{
			                                                                   	Localization.BasicProperties(),
			                                                                   	Localization.MiscProperties()
			                                                                   });
		}

		/// <summary>
		/// Возвращает, создаётся ли новое значение для объекта <see cref="Roll"/>.
		/// </summary>
		public override bool GetCreateInstanceSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		/// <summary>
		/// Создаёт новый <see cref="Roll"/>, используя набор изменённых значений.
		/// </summary>
		/// <returns>Объект, содержащий новые значения.</returns>
		public override object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)
		{
			if (propertyValues == null)
			{
				throw new ArgumentNullException(Localization.PropertyValuesNull());
			}
			// The keys must match the property names from GetProperties. Both values must be
			// Angle, or ArgumentException is thrown.
			object direction = propertyValues[Localization.BasicProperties()];
			object amount = propertyValues[Localization.MiscProperties()];
			if (direction == null || !(direction is Angle) || amount == null || !(amount is Angle))
			{
				throw new ArgumentException(Localization.MissingValues());
			}
			return new Roll((Angle)direction, (Angle)amount);
		}
	}
}
