/*
 * Event data carrying the single object a search located, in the FoundItem field.
 */
using System;

namespace GalroNix.Windows.SearchManagement
{
    public class SearchFoundedEventArgs : EventArgs
    {
        public object FoundItem;

        public SearchFoundedEventArgs(object foundItem)
        {
            FoundItem = foundItem;
        }
    }
}
