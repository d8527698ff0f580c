using System;

namespace GalroNix.Windows.SearchManagement
{
	/// <summary>
	/// Shows the cancel button while a search runs; a click cancels the search.
	/// </summary>
	public class SearchCancelButtonViewManager
	{
		protected ISearchActionControl viewControl;
		protected SearchManager searchManager;

		public SearchCancelButtonViewManager(ISearchActionControl viewControl, SearchManager searchManager)
		{
			this.viewControl = viewControl;
			this.searchManager = searchManager;
			this.viewControl.Visible = false;
			this.viewControl.Click += new EventHandler(viewControl_Click);
			this.searchManager.SearchStarted += new EventHandler(searchManager_SearchStarted);
			this.searchManager.SearchEnded += new EventHandler<SearchEndedEventArgs>(searchManager_SearchEnded);
			this.searchManager.Canceled += new EventHandler(searchManager_Canceled);
		}

		private void searchManager_SearchStarted(object sender, EventArgs e)
		{
			viewControl.Visible = true;
		}

		private void searchManager_SearchEnded(object sender, SearchEndedEventArgs e)
		{
			viewControl.Visible = false;
		}

		private void searchManager_Canceled(object sender, EventArgs e)
		{
			viewControl.Visible = false;
		}

		private void viewControl_Click(object sender, EventArgs e)
		{
			searchManager.Cancel();
		}
	}
}
