/*
 * Shows the clear-keyword button only while the search input has text, and clears the input when
 * the button is clicked.
 */
using System;
using System.Windows.Forms;

namespace GalroNix.Windows.SearchManagement
{
	/// <summary>
	/// “清除关键字按钮”区域显示管理器
	/// </summary>
	public class SearchClearKeywordButtonViewManager
	{
		public SearchClearKeywordButtonViewManager(ISearchActionControl viewControl
			, SearchKeywordInputViewManager keywordInputView)
		{
			this.viewControl = viewControl;
			// Hidden at start because no keyword has been typed yet; the handler below then tracks
			// every text change.
			this.viewControl.Visible = false;

			this.keywordInputView = keywordInputView;
			this.keywordInputView.InputTextChanged += new EventHandler(keywordInputView_SearchKeywordChanged);
			this.viewControl.Click += new EventHandler(viewControl_Click);
		}


		protected ISearchActionControl viewControl;
		protected SearchKeywordInputViewManager keywordInputView;

		private void keywordInputView_SearchKeywordChanged(object sender, EventArgs e)
		{
			// An empty or null input hides the button; any text shows it.
			if (string.IsNullOrEmpty(keywordInputView.InputText))
			{
				viewControl.Visible = false; ;
			}
			else
			{
				viewControl.Visible = true;
			}
		}

		private void viewControl_Click(object sender, EventArgs e)
		{
			// Clearing goes through the input view, so the button's visibility is decided by that
			// view's text-change event.
			keywordInputView.ClearInput();
		}

	
	}
}
