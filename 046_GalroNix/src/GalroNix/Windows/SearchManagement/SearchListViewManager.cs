/*
 * Shows search status in a ListView through one title row: at start the list is cleared and the
 * row shows SearchTitle, and at end its text becomes the match count or a none-found message.
 */
using System;
using System.Windows.Forms;
using GalroNix.Windows.Forms;

namespace GalroNix.Windows.SearchManagement
{
    public class SearchListViewManager : SearchViewManager<ListView>
    {
        public SearchListViewManager(ListView viewControl, SearchManager searchManager, Control originalControl)
            : base(viewControl, searchManager, originalControl)
        {
        }

        protected override void DoSearchEnd(SearchEndedEventArgs e)
        {
            if (e.Count > 0)
            {
                // With Count 3 the row reads 找到3个匹配项.
                this.searchTitleItem.Text = string.Format("找到{0}个匹配项", e.Count);
                return;
            }
            else
            {
                this.searchTitleItem.Text = "没有找到任何项";
            }
        }

        protected override void DoSearchStart()
        {
            this.viewControl.Items.Clear();
            // The row is created once and reused by later searches; DoSearchEnd relies on it
            // existing.
            if (searchTitleItem == null)
            {
                searchTitleItem = new ListViewItem(this.SearchTitle);
            }
            else
            {
                searchTitleItem.Text = this.SearchTitle;
            }
            this.viewControl.Items.Add(searchTitleItem);
        }

        protected ListViewItem searchTitleItem;

        /// <summary>
        /// Override to change the text shown while a search runs.
        /// </summary>
        public virtual string SearchTitle
        {
            get { return "正在搜索中...."; }
        }
    }
}
