using System.Collections.Generic;
using GalroNix.WePaint.PropertySystem;

namespace GalroNix.WePaint.PresentationCore.IndirectUI
{
    /// <summary>
    /// What a property's control in an effect's config dialog shows, besides the value.
    /// </summary>
    public enum ControlInfoPropertyNames
    {
        /// <summary>The heading above the control.</summary>
        DisplayName,
        /// <summary>A check box's text.</summary>
        Description,
        SliderLargeChange,
        SliderSmallChange,
        UpDownIncrement,
        /// <summary>Whether the heading is drawn with a line after it.</summary>
        ShowHeaderLine
    }

    /// <summary>
    /// The kind of control a property is edited with.
    /// </summary>
    public enum PropertyControlType
    {
        Slider,
        CheckBox,
        AngleChooser
    }

    /// <summary>
    /// How an effect's properties are shown in its config dialog: one control per property, in the
    /// properties' order, each with its type and its display values.
    /// </summary>
    public sealed class ControlInfo
    {
        private readonly Dictionary<string, PropertyControlType> controlTypes = new Dictionary<string, PropertyControlType>();
        private readonly Dictionary<string, Dictionary<ControlInfoPropertyNames, object>> values = new Dictionary<string, Dictionary<ControlInfoPropertyNames, object>>();
        private readonly List<string> order = new List<string>();

        /// <summary>
        /// Sliders for numbers and check boxes for booleans, headed by the property's name, with
        /// sliders moving by a tenth of their range for a large change.
        /// </summary>
        public static ControlInfo CreateDefault(PropertyCollection props)
        {
            ControlInfo info = new ControlInfo();
            foreach (Property property in props)
            {
                info.order.Add(property.Name);
                info.values[property.Name] = new Dictionary<ControlInfoPropertyNames, object>();
                info.SetPropertyControlValue(property.Name, ControlInfoPropertyNames.DisplayName, property.Name);
                info.SetPropertyControlValue(property.Name, ControlInfoPropertyNames.Description, string.Empty);
                info.SetPropertyControlValue(property.Name, ControlInfoPropertyNames.ShowHeaderLine, false);
                if (property is BooleanProperty)
                {
                    info.controlTypes[property.Name] = PropertyControlType.CheckBox;
                    continue;
                }
                info.controlTypes[property.Name] = PropertyControlType.Slider;
                DoubleProperty number = property as DoubleProperty;
                Int32Property integer = property as Int32Property;
                double range = number != null ? number.MaxValue - number.MinValue : integer.MaxValue - integer.MinValue;
                info.SetPropertyControlValue(property.Name, ControlInfoPropertyNames.SliderLargeChange, number != null ? range / 10 : System.Math.Max(1, (int)range / 10));
                info.SetPropertyControlValue(property.Name, ControlInfoPropertyNames.SliderSmallChange, number != null ? range / 100 : 1);
                info.SetPropertyControlValue(property.Name, ControlInfoPropertyNames.UpDownIncrement, number != null ? 0.01 : 1);
            }
            return info;
        }

        /// <summary>
        /// The names of the properties with a control, in the order they show.
        /// </summary>
        public IList<string> PropertyNames
        {
            get { return this.order.AsReadOnly(); }
        }

        public void SetPropertyControlValue(object propertyName, ControlInfoPropertyNames controlPropertyName, object value)
        {
            this.values[propertyName.ToString()][controlPropertyName] = value;
        }

        public object GetPropertyControlValue(object propertyName, ControlInfoPropertyNames controlPropertyName)
        {
            return this.values[propertyName.ToString()][controlPropertyName];
        }

        public void SetPropertyControlType(object propertyName, PropertyControlType type)
        {
            this.controlTypes[propertyName.ToString()] = type;
        }

        public PropertyControlType GetPropertyControlType(object propertyName)
        {
            return this.controlTypes[propertyName.ToString()];
        }
    }
}
