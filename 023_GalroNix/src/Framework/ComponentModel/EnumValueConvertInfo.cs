using System;
using System.ComponentModel;
using System.Resources;

namespace GalroNix.Framework.ComponentModel
{
    /// <summary>
    /// How an enum value is shown in a list: with a ResourceManager set, the text stored under the
    /// key KeyFormat gives for the value; otherwise the value's own name.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class EnumValueConvertInfo
    {
        public EnumValueConvertInfo()
        {
            KeyFormat = "{0}";
        }

        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ResourceManager ResourceManager { get; set; }

        [DefaultValue("{0}")]
        public string KeyFormat { get; set; }

        [Browsable(false)]
        public bool Support
        {
            get { return ResourceManager != null; }
        }

        public string Format(object value)
        {
            if (value == null)
                return null;
            string text = ResourceManager == null ? null : ResourceManager.GetString(string.Format(KeyFormat, value));
            return text ?? value.ToString();
        }
    }
}
