using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GalroNix.Framework.ComponentModel
{
    /// <summary>
    /// The names a view binds a view model's members by, where the view reads those names from its
    /// product's string table at run time: each such name stands for a member of the view model, for
    /// data bindings (through the type's property descriptors) and for command and object bindings
    /// (through ReflectionUtility).
    /// </summary>
    public static class BoundNames
    {
        static readonly Dictionary<Type, Dictionary<string, string>> names = new Dictionary<Type, Dictionary<string, string>>();

        public static void Add(Type type, string boundName, string member)
        {
            lock (names)
            {
                Dictionary<string, string> members;
                if (!names.TryGetValue(type, out members))
                {
                    members = new Dictionary<string, string>();
                    names.Add(type, members);
                    TypeDescriptor.AddProvider(new Provider(TypeDescriptor.GetProvider(type), type), type);
                }
                members[boundName] = member;
            }
        }

        /// <summary>
        /// The member that a bound name stands for on the type or one of its bases, or null.
        /// </summary>
        public static string Resolve(Type type, string boundName)
        {
            lock (names)
            {
                for (Type t = type; t != null; t = t.BaseType)
                {
                    Dictionary<string, string> members;
                    string member;
                    if (names.TryGetValue(t, out members) && members.TryGetValue(boundName, out member))
                        return member;
                }
            }
            return null;
        }

        class Provider : TypeDescriptionProvider
        {
            readonly Type type;

            public Provider(TypeDescriptionProvider parent, Type type) : base(parent)
            {
                this.type = type;
            }

            public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
            {
                return new Descriptor(base.GetTypeDescriptor(objectType, instance), type);
            }
        }

        class Descriptor : CustomTypeDescriptor
        {
            readonly Type type;

            public Descriptor(ICustomTypeDescriptor parent, Type type) : base(parent)
            {
                this.type = type;
            }

            public override PropertyDescriptorCollection GetProperties()
            {
                return WithBoundNames(base.GetProperties());
            }

            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
            {
                return WithBoundNames(base.GetProperties(attributes));
            }

            PropertyDescriptorCollection WithBoundNames(PropertyDescriptorCollection properties)
            {
                var all = new List<PropertyDescriptor>();
                foreach (PropertyDescriptor property in properties)
                    all.Add(property);
                lock (names)
                {
                    foreach (KeyValuePair<string, string> pair in names[type])
                    {
                        PropertyDescriptor member = properties.Find(pair.Value, false);
                        if (member != null && properties.Find(pair.Key, false) == null)
                            all.Add(new BoundPropertyDescriptor(pair.Key, member));
                    }
                }
                return new PropertyDescriptorCollection(all.ToArray(), true);
            }
        }

        /// <summary>
        /// A member's descriptor under the name its view binds it by.
        /// </summary>
        class BoundPropertyDescriptor : PropertyDescriptor
        {
            readonly PropertyDescriptor member;

            public BoundPropertyDescriptor(string name, PropertyDescriptor member) : base(name, null)
            {
                this.member = member;
            }

            public override Type ComponentType { get { return member.ComponentType; } }
            public override bool IsReadOnly { get { return member.IsReadOnly; } }
            public override Type PropertyType { get { return member.PropertyType; } }
            public override bool CanResetValue(object component) { return member.CanResetValue(component); }
            public override object GetValue(object component) { return member.GetValue(component); }
            public override void ResetValue(object component) { member.ResetValue(component); }
            public override void SetValue(object component, object value) { member.SetValue(component, value); }
            public override bool ShouldSerializeValue(object component) { return member.ShouldSerializeValue(component); }
            public override void AddValueChanged(object component, EventHandler handler) { member.AddValueChanged(component, handler); }
            public override void RemoveValueChanged(object component, EventHandler handler) { member.RemoveValueChanged(component, handler); }
            public override bool SupportsChangeEvents { get { return member.SupportsChangeEvents; } }
        }
    }
}
