/*
 * Lets a long search keep the UI responsive by pumping messages periodically, and stops when a
 * newer search session has started.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.SearchManagement
{
	public class SearchViewUpdateManager : ISearchViewUpdateManager
	{
		public SearchViewUpdateManager(SearchManager searchManager)
		{
			this.searchManager = searchManager;
		}

		protected SearchManager searchManager;
		protected int currentInterval;
		protected int doEventsInterval = 100;

		public void BeginUpdateView()
		{
			currentInterval = 0;
		}

		/// <summary>
		/// Every 100th call pumps messages and then compares session ids: calls 1 to 99 return true
		/// at once, call 100 runs DoEvents and returns false if another search started meanwhile.
		/// </summary>
		public bool TryUpdateItem(ISearchOptionInfo searchOption)
		{
			currentInterval ++;
			if (currentInterval % doEventsInterval == 0)
			{
				Application.DoEvents();
				if (searchOption.ID != searchManager.SearchSessionId)
				{
					EndUpdateView();
					return false;
				}
			}
			return true;
		}


		public void EndUpdateView()
		{
			currentInterval = 0;
		}
	}
}
