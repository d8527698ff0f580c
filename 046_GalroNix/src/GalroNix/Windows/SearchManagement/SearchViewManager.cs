using System;
using System.Windows.Forms;

namespace GalroNix.Windows.SearchManagement
{
	/// <summary>
	/// Shows the result view in place of the original control while there is a search, and
	/// hands the search events to the derived view.
	/// </summary>
	public abstract class SearchViewManager<T> where T : Control
	{
		protected T viewControl;
		protected SearchManager searchManager;
		protected Control originalControl;

		protected SearchViewManager(T viewControl, SearchManager searchManager, Control originalControl)
		{
			this.viewControl = viewControl;
			this.searchManager = searchManager;
			this.originalControl = originalControl;
			this.viewControl.Visible = false;
			searchManager.SearchStarted += new EventHandler(searchManager_SearchStarted);
			searchManager.SearchFounded += new EventHandler<SearchFoundedEventArgs>(searchManager_SearchFounded);
			searchManager.SearchEnded += new EventHandler<SearchEndedEventArgs>(searchManager_SearchEnded);
			searchManager.Canceled += new EventHandler(searchManager_Canceled);
		}

		private void searchManager_SearchStarted(object sender, EventArgs e)
		{
			if (originalControl != null)
				originalControl.Visible = false;
			viewControl.Visible = true;
			DoSearchStart();
		}

		private void searchManager_SearchFounded(object sender, SearchFoundedEventArgs e)
		{
			DoSearchFound(e);
		}

		private void searchManager_SearchEnded(object sender, SearchEndedEventArgs e)
		{
			DoSearchEnd(e);
		}

		private void searchManager_Canceled(object sender, EventArgs e)
		{
			viewControl.Visible = false;
			if (originalControl != null)
				originalControl.Visible = true;
		}

		protected abstract void DoSearchStart();

		protected virtual void DoSearchFound(SearchFoundedEventArgs e)
		{
		}

		protected abstract void DoSearchEnd(SearchEndedEventArgs e);
	}
}
