using System;

namespace GalroNix.WePaint.PropertySystem
{
    /// <summary>
    /// A named value an effect is configured with. The name is given as any object (an effect's
    /// enum member, say) and kept as its text.
    /// </summary>
    public abstract class Property
    {
        private readonly string name;
        private readonly object defaultValue;
        private object value;

        public event EventHandler ValueChanged;

        protected Property(object name, object defaultValue)
        {
            this.name = name.ToString();
            this.defaultValue = defaultValue;
            this.value = defaultValue;
        }

        public string Name
        {
            get { return this.name; }
        }

        public object DefaultValue
        {
            get { return this.defaultValue; }
        }

        /// <summary>
        /// Setting a value brings it into the property's range first (see Coerce).
        /// </summary>
        public object Value
        {
            get { return this.value; }
            set
            {
                object coerced = Coerce(value);
                if (Equals(this.value, coerced))
                {
                    return;
                }
                this.value = coerced;
                if (ValueChanged != null)
                {
                    ValueChanged(this, EventArgs.Empty);
                }
            }
        }

        protected virtual object Coerce(object newValue)
        {
            return newValue;
        }

        /// <summary>
        /// A copy with the same value and no listeners.
        /// </summary>
        public Property Clone()
        {
            Property clone = (Property)MemberwiseClone();
            clone.ValueChanged = null;
            return clone;
        }
    }

    /// <summary>
    /// A number between a minimum and a maximum (both included); values outside are brought to the
    /// nearest end.
    /// </summary>
    public abstract class ScalarProperty<T> : Property
        where T : struct, IComparable<T>
    {
        private readonly T minValue;
        private readonly T maxValue;

        protected ScalarProperty(object name, T defaultValue, T minValue, T maxValue)
            : base(name, defaultValue)
        {
            this.minValue = minValue;
            this.maxValue = maxValue;
        }

        public T MinValue
        {
            get { return this.minValue; }
        }

        public T MaxValue
        {
            get { return this.maxValue; }
        }

        public new T Value
        {
            get { return (T)base.Value; }
            set { base.Value = value; }
        }

        protected override object Coerce(object newValue)
        {
            T number = (T)Convert.ChangeType(newValue, typeof(T));
            if (number.CompareTo(this.minValue) < 0)
            {
                return this.minValue;
            }
            if (number.CompareTo(this.maxValue) > 0)
            {
                return this.maxValue;
            }
            return number;
        }
    }

    public sealed class DoubleProperty : ScalarProperty<double>
    {
        public DoubleProperty(object name, double defaultValue, double minValue, double maxValue)
            : base(name, defaultValue, minValue, maxValue)
        {
        }
    }

    public sealed class Int32Property : ScalarProperty<int>
    {
        public Int32Property(object name, int defaultValue, int minValue, int maxValue)
            : base(name, defaultValue, minValue, maxValue)
        {
        }
    }

    public sealed class BooleanProperty : Property
    {
        public BooleanProperty(object name, bool defaultValue)
            : base(name, defaultValue)
        {
        }

        public new bool Value
        {
            get { return (bool)base.Value; }
            set { base.Value = value; }
        }
    }
}
