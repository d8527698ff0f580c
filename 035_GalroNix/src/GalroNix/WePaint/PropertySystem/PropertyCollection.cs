using System;
using System.Collections;
using System.Collections.Generic;

namespace GalroNix.WePaint.PropertySystem
{
    /// <summary>
    /// An effect's properties, found by name (any object, compared as its text).
    /// </summary>
    public sealed class PropertyCollection : IEnumerable<Property>
    {
        private readonly List<Property> properties;

        public PropertyCollection(IEnumerable<Property> properties)
        {
            this.properties = new List<Property>(properties);
        }

        public Property this[object propertyName]
        {
            get
            {
                string name = propertyName.ToString();
                Property property = this.properties.Find(p => p.Name == name);
                if (property == null)
                {
                    throw new KeyNotFoundException(name);
                }
                return property;
            }
        }

        public int Count
        {
            get { return this.properties.Count; }
        }

        /// <summary>
        /// A copy whose properties are copies, so changing one leaves this collection as it is.
        /// </summary>
        public PropertyCollection Clone()
        {
            return new PropertyCollection(this.properties.ConvertAll(p => p.Clone()));
        }

        public IEnumerator<Property> GetEnumerator()
        {
            return this.properties.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
