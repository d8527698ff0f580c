/*
 * Reports each non-null updated item at once as a one-element list tagged with the active search
 * option, with no batching.
 */
using System.Collections.Generic;

namespace GalroNix.Windows.SearchManagement
{
    public class SearchSimpleUpdateManager : SearchUpdateManagerBase
    {
        public SearchSimpleUpdateManager(SearchManager searchManager)
            : base(searchManager)
        {
        }

        public override void UpdateItem(object item)
        {
            base.UpdateItem(item);
            // Null items still reach the base class but are not reported.
            if (item == null)
            {
                return;
            }
            ReportProgress(item);
        }

        protected void ReportProgress(object item)
        {
            this.DoReportProgress(new SearchUpdateInfo(new List<object>(new object[] { item }), this.activeSearchOption));
        }
    }
}
