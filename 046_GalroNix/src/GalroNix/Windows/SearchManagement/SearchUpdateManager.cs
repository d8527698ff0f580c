/*
 * Collects search results on a background worker and reports them in batches. The base class
 * counts non-null items and passes the count as the progress value. SearchUpdateManager buffers
 * found items and sends them once 100 ms have passed since the last report or the optional count
 * limit is reached. EndUpdate flushes whatever remains.
 */
using System.Collections.Generic;
using System;

namespace GalroNix.Windows.SearchManagement
{
	public class SearchUpdateManagerBase : ISearchUpdateManager
	{
		protected SearchManager searchManager;
		protected int count;
		protected ISearchOptionInfo activeSearchOption;

		public SearchUpdateManagerBase(SearchManager searchManager)
		{
			this.searchManager = searchManager;
		}

		public virtual void BeginUpdate(ISearchOptionInfo searchOption)
		{
			count = 0;
			activeSearchOption = searchOption;
		}

		public int Count
		{
			get
			{
				return count;
			}
		}

		public virtual void EndUpdate()
		{
			activeSearchOption = null;
		}

		public virtual void UpdateItem(object item)
		{
			if (item != null)
			{
				count++;
			}
		}

		protected void DoReportProgress(object userState)
		{
			searchManager.ActiveBackgroundWorker.ReportProgress(count, userState);
		}
	}

	public class SearchUpdateManager : SearchUpdateManagerBase
	{
		protected int previousUpdateCount;
		protected DateTime previousUpdateTime = DateTime.MinValue;
		protected TimeSpan updateTimeInterval = TimeSpan.FromMilliseconds(100);
		protected List<object> updateFoundItems = new List<object>();

		public int UpdateCountLimit = -1;

		public SearchUpdateManager(SearchManager searchManager) : base(searchManager)
		{
		}

		public override void BeginUpdate(ISearchOptionInfo searchOption)
		{
			base.BeginUpdate(searchOption);

			previousUpdateCount = 0;
			previousUpdateTime = DateTime.Now;
			updateFoundItems.Clear();
		}

		protected void ReportProgress()
		{
			DoReportProgress(new SearchUpdateInfo(updateFoundItems, activeSearchOption));
		}

		public override void EndUpdate()
		{
			// Pending items are sent unless the search is being cancelled; in that case the clear
			// below drops them.
			if (updateFoundItems.Count > 0 && searchManager.CancellationPending == false)
			{
				ReportProgress();
				updateFoundItems = new List<object>();
			}

			previousUpdateCount = 0;
			previousUpdateTime = DateTime.Now;
			updateFoundItems.Clear();

			base.EndUpdate();
		}

		protected bool IsReachCountUpdateLimit()
		{
			if (UpdateCountLimit == -1)
			{
				return false;
			}

			// Example: with a limit of 50 and the last report at count 100, the next report comes
			// once count reaches 150.
			return count >= (previousUpdateCount + UpdateCountLimit);
		}

		public override void UpdateItem(object item)
		{
			base.UpdateItem(item);

			// A null item adds nothing but lets a due time-based report go out for items already
			// buffered. It returns early when nothing is new since the last report.
			if (item == null)
			{
				if (count == previousUpdateCount)
				{
					return;
				}
			}
			else
			{
				updateFoundItems.Add(item);
			}

			DateTime difference = DateTime.Now;

			if (((difference.Subtract(previousUpdateTime) >= updateTimeInterval))
				|| IsReachCountUpdateLimit())
			{
				previousUpdateTime = difference;
				previousUpdateCount = count;

				ReportProgress();
				// A fresh list is started, so the list just reported gets no later items.
				updateFoundItems = new List<object>();
			}
		}
	}
}
