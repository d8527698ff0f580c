/*
 * Lets designers and property grids work with ObjectBinding values. It refuses conversion from
 * other types. It turns a binding into text, or into an InstanceDescriptor that code serialization
 * can emit as a constructor call. It exposes DataSource and DataMember as expandable
 * sub-properties, and CreateInstance rebuilds a binding from their edited values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GalroNix.Windows.Forms.Data.Design
{
    public class ObjectBindingConverter : TypeConverter
    {
        /// <summary>
        /// Bindings are never parsed from text; editing goes through the sub-properties and
        /// CreateInstance instead.
        /// </summary>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return false;
        }
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            // InstanceDescriptor is added to whatever the base supports, which includes string.
            return
                destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor) ||
                base.CanConvertTo(context, destinationType);
        }
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            return null;
        }
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == null)
            {
                throw new ArgumentNullException("destinationType");
            }

            // Values that are not ObjectBinding, other destination types, or a missing (object,
            // string) constructor all fall through to the base conversion.
            if (value is ObjectBinding)
            {
                if (destinationType == typeof(string))
                {
                    return value.ToString();
                }
                else if (destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor))
                {
                    ObjectBinding objectBinding = (ObjectBinding)value;
                    // The descriptor names the ObjectBinding(object, string) constructor with
                    // DataSource and DataMember as its arguments, so generated code reads like new
                    // ObjectBinding(source, member).
                    System.Reflection.ConstructorInfo c = typeof(ObjectBinding).GetConstructor(new Type[] { typeof(object), typeof(string) });
                    if (c != null)
                    {
                        return new System.ComponentModel.Design.Serialization.InstanceDescriptor(c, new object[] { objectBinding.DataSource, objectBinding.DataMember });
                    }
                }
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
        public override object CreateInstance(ITypeDescriptorContext context, System.Collections.IDictionary propertyValues)
        {
            if (propertyValues == null) { throw new ArgumentNullException("propertyValues"); }
            // DataSource is passed on as is, even when null. DataMember must be a string, so null
            // or any other type throws ArgumentException.
            object dataSource = propertyValues["DataSource"];
            object dataMember = propertyValues["DataMember"];
            if (!(dataMember is string)) { throw new ArgumentException("DataMember Invalid"); }
            return new ObjectBinding(dataSource, (string)dataMember);
        }
        public override bool GetCreateInstanceSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            // Sorting with this name order lists DataSource before DataMember in the grid, ahead
            // of any other properties.
            return TypeDescriptor.GetProperties(typeof(ObjectBinding), attributes).Sort(new string[] { "DataSource", "DataMember" });
        }
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
    }
}
