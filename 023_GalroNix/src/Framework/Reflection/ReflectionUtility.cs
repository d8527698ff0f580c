using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace GalroNix.Framework.Reflection
{
    /// <summary>
    /// Reads and writes members by name. A member name may be a dotted path ("Item.Name"); a null
    /// object met on the path reads as null.
    /// </summary>
    public static class ReflectionUtility
    {
        const BindingFlags InstanceFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static object GetMemberValue(object target, string member)
        {
            if (string.IsNullOrEmpty(member))
                return target;
            object current = target;
            foreach (string name in member.Split('.'))
            {
                if (current == null)
                    return null;
                current = GetSingleMemberValue(current, name);
            }
            return current;
        }

        public static void SetMemberValue(object target, string member, object value)
        {
            int dot = member.LastIndexOf('.');
            if (dot >= 0)
            {
                target = GetMemberValue(target, member.Substring(0, dot));
                member = member.Substring(dot + 1);
            }
            if (target == null)
                return;

            PropertyInfo property = FindProperty(target.GetType(), member);
            if (property != null)
            {
                property.SetValue(target, ConvertTo(value, property.PropertyType), null);
                return;
            }
            FieldInfo field = FindField(target.GetType(), member);
            if (field == null)
                throw new MissingMemberException(target.GetType().FullName, member);
            field.SetValue(target, ConvertTo(value, field.FieldType));
        }

        public static object GetPropertyValue(object target, string property)
        {
            return GetMemberValue(target, property);
        }

        /// <summary>
        /// Sets the property when the target has it; a target without the property is left alone.
        /// </summary>
        public static void SetPropertyValue(object target, string property, object value)
        {
            if (target == null)
                return;
            PropertyInfo info = FindProperty(target.GetType(), property);
            if (info != null && info.CanWrite)
                info.SetValue(target, ConvertTo(value, info.PropertyType), null);
        }

        public static void SetPropertyValue<T>(object target, string property, T value)
        {
            SetPropertyValue(target, property, (object)value);
        }

        /// <summary>
        /// Writes a property through its type converter, so text can be written to a typed property.
        /// </summary>
        public static void WriteValue(object target, string property, object value)
        {
            SetMemberValue(target, property, value);
        }

        public static Type GetPropertyType(Type type, string member)
        {
            if (type == null || string.IsNullOrEmpty(member))
                return type;
            Type current = type;
            foreach (string name in member.Split('.'))
            {
                PropertyInfo property = FindProperty(current, name);
                if (property != null)
                {
                    current = property.PropertyType;
                    continue;
                }
                FieldInfo field = FindField(current, name);
                if (field == null)
                    return null;
                current = field.FieldType;
            }
            return current;
        }

        /// <summary>
        /// Names of the public properties of type whose type is memberType or derives from it.
        /// </summary>
        public static List<string> GetPropertyNames(Type type, Type memberType)
        {
            var names = new List<string>();
            if (type == null)
                return names;
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                if (property.GetIndexParameters().Length > 0)
                    continue;
                if (memberType.IsAssignableFrom(property.PropertyType))
                    names.Add(property.Name);
            }
            return names;
        }

        public static List<string> GetPropertyNames<T>(Type type)
        {
            return GetPropertyNames(type, typeof(T));
        }

        public static bool HasEvent<T>(object target, string eventName) where T : class
        {
            if (target == null)
                return false;
            EventInfo info = target.GetType().GetEvent(eventName);
            return info != null && typeof(T).IsAssignableFrom(info.EventHandlerType);
        }

        public static void AddEventHandler<T>(object target, string eventName, T handler) where T : class
        {
            EventInfo info = target.GetType().GetEvent(eventName);
            info.AddEventHandler(target, (Delegate)(object)handler);
        }

        public static void RemoveEventHandler<T>(object target, string eventName, T handler) where T : class
        {
            EventInfo info = target.GetType().GetEvent(eventName);
            info.RemoveEventHandler(target, (Delegate)(object)handler);
        }

        /// <summary>
        /// Calls a parameterless non-public method declared on declaringType.
        /// </summary>
        public static object InvokePrivateEmptyTypeMethod(object target, Type declaringType, string methodName)
        {
            MethodInfo method = declaringType.GetMethod(methodName, InstanceFlags, null, Type.EmptyTypes, null);
            return method.Invoke(target, null);
        }

        private static object GetSingleMemberValue(object target, string name)
        {
            Type type = target.GetType();
            PropertyInfo property = FindProperty(type, name);
            if (property != null)
                return property.GetValue(target, null);
            FieldInfo field = FindField(type, name);
            if (field != null)
                return field.GetValue(target);
            throw new MissingMemberException(type.FullName, name);
        }

        private static PropertyInfo FindProperty(Type type, string name)
        {
            string member = GalroNix.Framework.ComponentModel.BoundNames.Resolve(type, name);
            return FindPropertyNamed(type, name) ?? (member == null ? null : FindPropertyNamed(type, member));
        }

        private static PropertyInfo FindPropertyNamed(Type type, string name)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                PropertyInfo property = t.GetProperty(name, InstanceFlags | BindingFlags.DeclaredOnly);
                if (property != null && property.GetIndexParameters().Length == 0)
                    return property;
            }
            return null;
        }

        private static FieldInfo FindField(Type type, string name)
        {
            string member = GalroNix.Framework.ComponentModel.BoundNames.Resolve(type, name);
            return FindFieldNamed(type, name) ?? (member == null ? null : FindFieldNamed(type, member));
        }

        private static FieldInfo FindFieldNamed(Type type, string name)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, InstanceFlags | BindingFlags.DeclaredOnly);
                if (field != null)
                    return field;
            }
            return null;
        }

        private static object ConvertTo(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
                return value;
            TypeConverter converter = TypeDescriptor.GetConverter(type);
            if (converter.CanConvertFrom(value.GetType()))
                return converter.ConvertFrom(value);
            return Convert.ChangeType(value, Nullable.GetUnderlyingType(type) ?? type);
        }
    }
}
