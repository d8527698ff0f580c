/*
 * Connects a search input, a clear button and a cancel button to a SearchManager. Init must run
 * first. It builds the view managers and subscribes to the input's text changes. After that, each
 * change either searches for the new text or cancels the search when the text is empty.
 */
namespace GalroNix.Windows.SearchManagement
{
    using GalroNix;

    /// <summary>
    /// 表示管理搜索控制器的一般视图显示行为。
    /// </summary>
    public class SearchControllerViewManager
    {
        protected SearchManager searchManager;
        protected SearchKeywordInputViewManager searchInputView;
        protected SearchCancelButtonViewManager searchCancelButtonView;
        protected SearchClearKeywordButtonViewManager searchClearButtonView;

        /// <summary>
        /// 初始化搜索控制器的视图管理。
        /// </summary>
        /// <param name="searchManager">关联的搜索管理器。</param>
        /// <param name="searchInputControl">接受搜索关键字输入的文本框。</param>
        /// <param name="hintText">搜索输入框的提示文本。</param>
        /// <param name="clearButton">搜索控制组件的清除项。</param>
        /// <param name="cancelButton">搜索控制组件的取消项。</param>
        public void Init(
            SearchManager searchManager,
            ISearchInputControl searchInputControl, string hintText,
            ISearchActionControl clearButton, ISearchActionControl cancelButton
            )
        {
            this.searchManager = searchManager;
            // The hint is set right after the input view is created, before any text change is
            // handled here.
            this.searchInputView = new SearchKeywordInputViewManager(searchInputControl);
            this.searchInputView.HintText = hintText;
            this.searchInputView.InputTextChanged += new System.EventHandler(searchInputView_SearchKeywordChanged);

            this.searchCancelButtonView = new SearchCancelButtonViewManager(cancelButton, this.searchManager);
            // The cancel view is bound to the search manager, while the clear view is bound to the
            // input view rather than to the manager.
            this.searchClearButtonView = new SearchClearKeywordButtonViewManager(clearButton, this.searchInputView);
        }

        private void searchInputView_SearchKeywordChanged(object sender, System.EventArgs e)
        {
            // Runs on each InputTextChanged of the input view and forwards the view's current
            // InputText.
            this.SearchByText(this.searchInputView.InputText);
        }

        /// <summary>
        /// 按给定搜索关键字搜索。
        /// </summary>
        /// <param name="keywords">搜索关键字。</param>
        protected void SearchByText(string keywords)
        {
            // Null or empty text cancels the search instead of searching for nothing.
            if (string.IsNullOrEmpty(keywords))
            {
                this.searchManager.Cancel();
                return;
            }
            this.searchManager.Search(keywords);
        }
    }
}
