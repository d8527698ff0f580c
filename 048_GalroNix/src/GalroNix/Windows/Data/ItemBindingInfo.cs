using System.ComponentModel;

namespace GalroNix.Windows.Data
{
    /// <summary>
    /// How a view reads an item's value: GetterPath for reading when set, otherwise Path, which is
    /// also the path written to.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ItemBindingInfo
    {
        [DefaultValue(null)]
        public BindingPathInfo Path { get; set; }

        [DefaultValue(null)]
        public BindingPathInfo GetterPath { get; set; }

        [Browsable(false)]
        public bool CanSetData
        {
            get { return Path != null && !Path.IsEmpty; }
        }

        BindingPathInfo ReadPath
        {
            get { return GetterPath ?? Path; }
        }

        public object GetValue(object item, object thisObject)
        {
            if (ReadPath == null)
                return null;
            return ReadPath.GetValue(item, thisObject);
        }

        public string GetString(object item, object thisObject)
        {
            object value = GetValue(item, thisObject);
            return value == null ? null : value.ToString();
        }

        public void SetValue(object item, object thisObject, object value)
        {
            Path.SetValue(item, thisObject, value);
        }

        public override string ToString()
        {
            return ReadPath == null ? string.Empty : ReadPath.ToString();
        }
    }

    /// <summary>
    /// Groups the ItemBindingInfo properties of a binder so the designer shows them together.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class BindingComponentsInfo
    {
        public override string ToString()
        {
            return string.Empty;
        }
    }
}
