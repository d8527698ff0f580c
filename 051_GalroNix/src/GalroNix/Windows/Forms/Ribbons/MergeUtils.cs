/*
 * Records ribbon merges as a stack, so the latest merge is the first popped. Each MergeHistory
 * names the ribbon that was merged and keeps its own stack of history items.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using GalroNix.Framework.Collections;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class MergeHistoryStack : Stack<MergeHistory>
    {
        /// <summary>
        /// Walks every entry, latest first, and reports whether any of them recorded the given
        /// ribbon, compared with ==.
        /// </summary>
        public bool Contains(Ribbon ribbon)
        {
            foreach (var item in this)
            {
                if (item.MergedRibbon == ribbon)
                {
                    return true;
                }
            }
            return false;
        }
    }
    public class MergeHistory
    {
        private Stack<MergeHistoryItem> historyItems;
        private Ribbon mergedRibbon;

        public MergeHistory(Ribbon mergedRibbon)
        {
            this.mergedRibbon = mergedRibbon;
        }
        public Stack<MergeHistoryItem> HistoryItems
        {
            get
            {
                // Created on first read, so a merge that records no items never allocates a stack.
                if (historyItems == null)
                {
                    historyItems = new Stack<MergeHistoryItem>();
                }
                return historyItems;
            }
        }

        public Ribbon MergedRibbon
        {
            get { return mergedRibbon; }
        }
    }
}
