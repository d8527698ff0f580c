using System;

namespace App.Events
{
    /// <summary>
    /// Represents event arguments that carry an item.
    /// </summary>
    public class ItemEventArgs : EventArgs
    {
        private ItemModel _source;

        /// <summary>
        /// The source is stored as given, and a null source is accepted.
        /// </summary>
        public ItemEventArgs(ItemModel source)
        {
            SetSource(source);
        }

        /// <summary>
        /// Gets the item that contains the event data.
        /// </summary>
        public ItemModel GetSource()
        {
            return _source;
        }

        /// <summary>
        /// Sets the item that contains the event data.
        /// </summary>
        public void SetSource(ItemModel source)
        {
            _source = source;
        }
    }
}
