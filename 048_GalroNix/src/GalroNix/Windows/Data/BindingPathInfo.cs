using System;
using System.ComponentModel;

namespace GalroNix.Windows.Data
{
    /// <summary>
    /// A dotted property path ("Owner.Name") read from, and written to, an item.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class BindingPathInfo
    {
        IBindingPathComponent[] components = new IBindingPathComponent[0];
        string path;

        public BindingPathInfo()
        {
        }

        public BindingPathInfo(string path)
        {
            this.Path = path;
        }

        [DefaultValue(null)]
        public string Path
        {
            get { return path; }
            set
            {
                path = value;
                if (string.IsNullOrEmpty(value))
                {
                    components = new IBindingPathComponent[0];
                    return;
                }

                string[] names = value.Split('.');
                components = new IBindingPathComponent[names.Length];
                for (int i = 0; i < names.Length; i++)
                {
                    components[i] = new PropertyBindingPathComponent(names[i].Trim());
                }
            }
        }

        [Browsable(false)]
        public bool IsEmpty
        {
            get { return components.Length == 0; }
        }

        /// <summary>
        /// Walks the path from the item; an empty path gives the item itself and a null link on the
        /// way gives null.
        /// </summary>
        public object GetValue(object item, object thisObject)
        {
            object current = item;
            foreach (IBindingPathComponent component in components)
            {
                if (current == null)
                    return null;
                current = component.GetValue(current, thisObject, item);
            }
            return current;
        }

        /// <summary>
        /// Reads up to the last link and writes the value there.
        /// </summary>
        public void SetValue(object item, object thisObject, object value)
        {
            if (components.Length == 0)
                throw new InvalidOperationException();

            object current = item;
            for (int i = 0; i < components.Length - 1; i++)
            {
                if (current == null)
                    return;
                current = components[i].GetValue(current, thisObject, item);
            }
            if (current != null)
                components[components.Length - 1].SetValue(current, thisObject, item, value);
        }

        public override string ToString()
        {
            return path ?? string.Empty;
        }

        class PropertyBindingPathComponent : StringBindingPathComponentBase
        {
            readonly string name;

            public PropertyBindingPathComponent(string name)
            {
                this.name = name;
            }

            public override string Path
            {
                get { return name; }
            }

            PropertyDescriptor Find(object currentObject)
            {
                PropertyDescriptor property = TypeDescriptor.GetProperties(currentObject)[name];
                if (property == null)
                    throw new ArgumentException(string.Format("{0} has no property {1}.", currentObject.GetType(), name));
                return property;
            }

            public override object GetValue(object currentObject, object thisObject, object item)
            {
                return Find(currentObject).GetValue(currentObject);
            }

            public override void SetValue(object currentObject, object thisObject, object item, object data)
            {
                Find(currentObject).SetValue(currentObject, data);
            }
        }
    }
}
