using System.Collections.Generic;

namespace GalroNix.Framework.Collections
{
    /// <summary>
    /// Dictionary whose one-argument <see cref="TryGetValue(TKey)"/> gives the default value for a
    /// missing key instead of throwing.
    /// </summary>
    public class ExDictionary<TKey, TValue> : Dictionary<TKey, TValue>
    {
        public ExDictionary()
        {
        }

        public TValue TryGetValue(TKey key)
        {
            return TryGetValue(key, default(TValue));
        }

        /// <summary>
        /// The value of key, or defaultValue when the key is missing.
        /// </summary>
        public TValue TryGetValue(TKey key, TValue defaultValue)
        {
            TValue value;
            return base.TryGetValue(key, out value) ? value : defaultValue;
        }

        /// <summary>
        /// Removes the key if present; true when it was.
        /// </summary>
        public bool TryRemove(TKey key)
        {
            return Remove(key);
        }
    }
}
