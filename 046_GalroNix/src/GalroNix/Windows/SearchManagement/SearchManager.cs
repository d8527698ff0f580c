/*
 * Base class for searches that run on a BackgroundWorker and report through events. Each changed
 * keyword string starts a new session. If a run is active, it is asked to cancel and the new
 * request is parked in pendingInfo, which the completion handler starts once the worker is free.
 * The worker runs the subclass's DoSearch between BeginUpdate and EndUpdate, and progress reports
 * carrying a UserState become SearchFounded events.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace GalroNix.Windows.SearchManagement
{
    public abstract class SearchManager
    {
        #region Fields

        /// <summary>
        /// Replaceable through ActiveBackgroundWorker; a replacement lacks the handlers that
        /// InitWorker attaches.
        /// </summary>
        private BackgroundWorker backgroundWorker;
        protected bool isItemFound;
        protected string currentSearchKeywords;
        /// <summary>
        /// Incremented on each accepted Search call and stored in the option info built for it; the
        /// third distinct keyword string gets id 3.
        /// </summary>
        private int searchSessionId = 0;

        #endregion //Fields

        #region Ctor

        public SearchManager() {
            this.Init();
        }

        /// <summary>
        /// Virtual so subclasses can extend setup; it runs from the base constructor, before any
        /// subclass constructor body.
        /// </summary>
        protected virtual void Init() {
            this.InitWorker();
            this.InitUpdateManager();
        }

        #endregion //Ctor

        #region Work

        public BackgroundWorker ActiveBackgroundWorker {
            get { return this.backgroundWorker; }
            set { this.backgroundWorker = value; }
        }

        protected void InitWorker() {
            backgroundWorker = new BackgroundWorker();

            backgroundWorker.WorkerReportsProgress = true;
            backgroundWorker.WorkerSupportsCancellation = true;

            backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
            backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker_ProgressChanged);

        }

        public bool IsItemFound {
            get { return this.isItemFound; }
        }

        public bool IsBusy {
            get { return this.backgroundWorker.IsBusy; }
        }

        public string CurrentSearchKeywords {
            get { return this.currentSearchKeywords; }
        }

        public int SearchSessionId {
            get { return this.searchSessionId; }
        }

        public void Search(string keywords) {
            // Repeating the current keywords is ignored; the keywords are cleared on end or
            // cancel, so the same text can run again afterwards.
            if (string.Compare(keywords, this.currentSearchKeywords) == 0) { return; }
            currentSearchKeywords = keywords;
            this.searchSessionId++;

            // CancelAsync only requests cancellation, so IsBusy normally stays true and the
            // request is stored as pending; only the latest pending request is kept.
            if (backgroundWorker.IsBusy) {
                backgroundWorker.CancelAsync();
            }
            if (backgroundWorker.IsBusy == false) {

                this.RaiseSearchStarted();
                backgroundWorker.RunWorkerAsync(this.GetSearchOptionInfo(keywords, false, searchSessionId));
            }
            else {
                this.pendingInfo = this.GetSearchOptionInfo(keywords, true, searchSessionId);
            }
        }

        protected virtual ISearchOptionInfo GetSearchOptionInfo(string keywords, bool isPending, int id) {
            return new SearchOptionInfoBase(keywords, isPending, id);
        }

        protected abstract void DoSearch(CancelEventArgs e, ISearchOptionInfo searchOptionInfo);

        public bool CancellationPending {
            get { return this.backgroundWorker.CancellationPending; }
        }

        #endregion //Work

        #region Event Handlers

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e) {

            // CheckCancel either closes the update and flags e.Cancel, or pushes an empty
            // UpdateItem before the search begins.
            if (this.CheckCancel(e)) { return; }


            if (e.Cancel == true) { return; }

            if(e.Argument==null){return;}
            var option = e.Argument as ISearchOptionInfo;
            if(option==null){return;}
            // EndUpdate sits in finally so the update manager is closed even if DoSearch throws.
            this.BeginUpdate(option);
            try {
                this.DoSearch(e, option);
            } finally{
                this.EndUpdate();
            }




        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            // Only reports carrying a UserState count as found items.
            if (e.UserState == null) { return; }

            var o = e.UserState;
            if (o == null) { return; }

            this.RaiseSearchFounded(o);
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // A pending request restarts the worker and its flag is cleared, so the next
            // completion takes the else branch and raises SearchEnded.
            if (this.pendingInfo != null && this.pendingInfo.IsRequestPending == true && backgroundWorker.IsBusy == false) {
                this.RaiseSearchStarted();
                backgroundWorker.RunWorkerAsync(this.pendingInfo);
                this.pendingInfo.IsRequestPending = false;
            }
            else {
                this.RaiseSearchEnded();
            }
        }

        #region Search-Event

        public event EventHandler SearchStarted;
        
        protected void RaiseSearchStarted() {
            // Each new run starts with no items found until a progress report arrives.
            this.isItemFound = false;
            if (SearchStarted != null) {
                SearchStarted(this, EventArgs.Empty);
            }
        }

        public event EventHandler<SearchEndedEventArgs> SearchEnded;

        protected void RaiseSearchEnded() {
            this.currentSearchKeywords = null;
            if (SearchEnded != null) {
                // Subscribers receive the update manager's Count.
                SearchEnded(this, new SearchEndedEventArgs(this.updateManager.Count));
            }
        }

        public event EventHandler<SearchFoundedEventArgs> SearchFounded;

        protected void RaiseSearchFounded(object foundItem) {
            this.isItemFound = true;
            if (SearchFounded != null) {
                SearchFounded(this, new SearchFoundedEventArgs(foundItem));
            }
        }

        #endregion //Search-Event

        #region update-strategy

        private ISearchUpdateManager updateManager;

        protected void InitUpdateManager() {
            updateManager = new SearchSimpleUpdateManager(this);
        }
        protected void BeginUpdate(ISearchOptionInfo searchOption) {
            this.updateManager.BeginUpdate(searchOption);
        }

        protected void EndUpdate() {
            this.updateManager.EndUpdate();
        }

        protected void UpdateItem(object item) {
            this.updateManager.UpdateItem(item);
        }

        protected void UpdateItem() {
            this.updateManager.UpdateItem(null);
        }

        #endregion //update-strategy

        #endregion //Event Handlers

        #region cancel

        public event EventHandler Canceled;

        protected void RaiseCanceled() {
            this.OnCanceled(EventArgs.Empty);
        }

        protected virtual void OnCanceled(EventArgs e) {
            this.currentSearchKeywords = null;
            if (Canceled != null) {
                Canceled(this, e);
            }
        }

        /// <summary>
        /// Cancellation is only requested, but Canceled is raised at once, even when nothing was
        /// running, and it clears the keywords.
        /// </summary>
        public void Cancel() {
            if (this.backgroundWorker.IsBusy) {
                this.backgroundWorker.CancelAsync();
            }
            RaiseCanceled();
        }

        /// <summary>
        /// Takes DoSearch's event args. When cancellation is pending it marks e.Cancel, closes the
        /// update and returns true; otherwise it signals an item update with null and returns
        /// false.
        /// </summary>
        protected bool CheckCancel(CancelEventArgs e) {
            if (CancellationPending == true) {
                e.Cancel = true;
                this.EndUpdate();
                return true;
            }
            else {
                this.UpdateItem();
                return false;
            }
        }

        #endregion //cancel
        
        #region 待处理的工作
        /// <summary>
        /// Request saved while the worker was busy; IsRequestPending tells the completion handler
        /// whether it still has to run.
        /// </summary>
        protected ISearchOptionInfo pendingInfo;
        #endregion //待处理的工作
    }
}
