using System;

namespace GalroNix.Windows.Data
{
    /// <summary>
    /// A data item and the view item (a control, a list item) that shows it.
    /// </summary>
    public class ViewItemEventArgs<T> : EventArgs
    {
        public object Item { get; set; }

        public T ViewItem { get; set; }
    }
}
