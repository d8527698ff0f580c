using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;

namespace GalroNix.Windows.RecentItemManagement
{
    /// <summary>
    /// Keeps the list and its capacity in two properties of application settings.
    /// </summary>
    public class SettingsRepository<T> : IMRURepository<T>
    {
        private readonly ApplicationSettingsBase settings;
        private readonly string itemsKey;
        private readonly string capacityKey;

        public SettingsRepository(ApplicationSettingsBase settings, string itemsKey, string capacityKey)
        {
            this.settings = settings;
            this.itemsKey = itemsKey;
            this.capacityKey = capacityKey;
        }

        public static SettingsRepository<T> CreateDefault(ApplicationSettingsBase settings, string itemsKey, string capacityKey)
        {
            return new SettingsRepository<T>(settings, itemsKey, capacityKey);
        }

        public bool IsAvailable
        {
            get { return settings != null; }
        }

        public List<T> Load(ref int capacity)
        {
            object stored = settings[capacityKey];
            if (stored is int)
                capacity = (int)stored;
            IEnumerable values = settings[itemsKey] as IEnumerable;
            if (values == null)
                return null;
            var items = new List<T>();
            foreach (object value in values)
                items.Add((T)value);
            return items;
        }

        /// <summary>
        /// A string list is stored as a StringCollection, as the settings designer types it.
        /// </summary>
        public void Save(int capacity, IList<T> items)
        {
            settings[capacityKey] = capacity;
            if (settings.Properties[itemsKey].PropertyType == typeof(StringCollection))
            {
                var values = new StringCollection();
                foreach (T item in items)
                    values.Add(item as string);
                settings[itemsKey] = values;
            }
            else
            {
                settings[itemsKey] = new List<T>(items);
            }
            settings.Save();
        }
    }
}
