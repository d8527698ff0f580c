using System;
using GalroNix.WePaint.PropertySystem;

namespace GalroNix.WePaint.Effects
{
    /// <summary>
    /// The settings an effect renders with, as its config dialog leaves them.
    /// </summary>
    public abstract class EffectConfigToken : ICloneable
    {
        public abstract object Clone();
    }

    /// <summary>
    /// The settings of a property-based effect: its properties with their values.
    /// </summary>
    public class PropertyBasedEffectConfigToken : EffectConfigToken
    {
        private readonly PropertyCollection properties;

        public PropertyBasedEffectConfigToken(PropertyCollection props)
        {
            this.properties = props;
        }

        public PropertyCollection Properties
        {
            get { return this.properties; }
        }

        public T GetProperty<T>(object propertyName)
            where T : Property
        {
            return (T)this.properties[propertyName];
        }

        public override object Clone()
        {
            return new PropertyBasedEffectConfigToken(this.properties.Clone());
        }
    }
}
