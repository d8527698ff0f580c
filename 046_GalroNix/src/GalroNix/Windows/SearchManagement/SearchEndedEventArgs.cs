/*
 * Event data carrying the number of matches found when a search ends.
 */
using System;

namespace GalroNix.Windows.SearchManagement
{
    public class SearchEndedEventArgs : EventArgs
    {
        public int Count;
        public SearchEndedEventArgs(int count)
        {
            this.Count = count;
        }
    }
}
