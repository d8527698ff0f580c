/*
 * Shows a grey hint inside a ToolStripTextBox while no keyword has been entered, and reports
 * keyword edits. The hint is written into the control's Text itself. For that reason the
 * isSearchKeywordEmpty flag, not the text, decides whether a keyword exists, and suspendSearch
 * silences TextChanged while the hint is written. Focus events switch between the two states.
 * Gaining focus with no keyword blanks the box and restores the original colour, and losing focus
 * with empty text puts the hint back.
 */
namespace GalroNix
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// 表示管理搜索文本框的用户视图行为。
    /// </summary>
    public class SearchTextBoxViewManager
    {
        /// <summary>
        /// 关联的视图控件。
        /// </summary>
        protected System.Windows.Forms.ToolStripTextBox viewControl;

        // 搜索关键字是否为空的标识。
        protected bool isSearchKeywordEmpty = true;

        /// <summary>
        /// 当前搜索框关联的提示文本。
        /// </summary>
        protected string hintText;

        /// <summary>
        /// 当前搜索框锁关联的提示文本颜色。
        /// </summary>
        protected System.Drawing.Color hintColor = System.Drawing.Color.Gray;

        /// <summary>
        /// 关联控件的文本颜色。
        /// </summary>
        protected System.Drawing.Color foreColor;

        /// <summary>
        /// 暂停搜索标识。
        /// </summary>
        protected bool suspendSearch;

        /// <summary>
        /// 初始化 SearchTextBoxViewManager 类的新实例。
        /// </summary>
        /// <param name="viewControl">关联的文本框控件。</param>
        public SearchTextBoxViewManager(ToolStripTextBox viewControl)
        {
            this.viewControl = viewControl;
            // The control's colour at construction is kept so that PrepareSearch can restore it
            // after the hint colour was applied.
            this.foreColor = this.viewControl.ForeColor;
            this.viewControl.GotFocus += new EventHandler(this.ViewControl_GotFocus);
            this.viewControl.LostFocus += new EventHandler(this.ViewControl_LostFocus);
            this.viewControl.TextChanged += new EventHandler(this.viewControl_TextChanged);
            // Starts in the hint state, so the box shows hintText in hintColor from the beginning.
            this.ClearSearch();
        }

        /// <summary>
        /// 获取或设置文本框的提示文本。
        /// </summary>
        public string HintText
        {
            get
            {
                return this.hintText;
            }
            set
            {
                // The comparison is case-sensitive, and setting the same text does nothing. The
                // new hint is written into the box only while no keyword is present, so this
                // setter does not replace typed text.
                if (string.Compare(this.hintText, value, false) == 0)
                {
                    return;
                }
                this.hintText = value;
                if (this.isSearchKeywordEmpty)
                {
                    this.SetHintText();
                }
            }
        }

        /// <summary>
        /// 获取或设置搜索框关联的提示文本颜色。
        /// </summary>
        public System.Drawing.Color HintColor
        {
            get
            {
                return this.hintColor;
            }
            set
            {
                // Only stored; the new colour shows the next time ClearSearch applies it.
                this.hintColor = value;
            }
        }

        /// <summary>
        /// 获取文本框的搜索关键字。
        /// </summary>
        /// <remarks>
        /// 当未输入搜索关键字时，该属性返回空值 string.Empty。
        /// </remarks>
        public string SearchKeyword
        {
            get
            {
                // While the hint is displayed, Text holds the hint, so the flag is checked first
                // to avoid returning the hint as a keyword.
                if (this.isSearchKeywordEmpty)
                {
                    return string.Empty;
                }
                return this.viewControl.Text;
            }
            set
            {
                // Writing Text raises TextChanged, which in turn reports SearchKeywordChanged.
                this.viewControl.Text = value;
            }
        }

        private void viewControl_TextChanged(object sender, EventArgs e)
        {
            // Set while SetHintText writes the hint, so showing the hint does not count as a
            // keyword change.
            if (this.suspendSearch)
            {
                return;
            }
            // Any non-empty text marks a keyword. Empty text does not set the flag back; only
            // ClearSearch does that. The event still fires for empty text, for example when
            // PrepareSearch blanks the box on focus.
            if (!string.IsNullOrEmpty(this.viewControl.Text))
            {
                this.isSearchKeywordEmpty = false;
            }
            if (this.SearchKeywordChanged != null)
            {
                this.SearchKeywordChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 搜索关键字改变时发生。
        /// </summary>
        /// <remarks>
        /// 更改 <see cref="SearchKeyword"/> 属性会触发该事件。
        /// </remarks>
        public event EventHandler SearchKeywordChanged;

        private void ViewControl_LostFocus(object sender, EventArgs e)
        {
            // Leaving the box empty returns it to the hint state; otherwise the typed text stays
            // as the keyword.
            if (string.IsNullOrEmpty(this.viewControl.Text))
            {
                this.ClearSearch();
                return;
            }
            this.isSearchKeywordEmpty = false;
        }

        private void ViewControl_GotFocus(object sender, EventArgs e)
        {
            // With no keyword the hint is removed so typing starts from an empty box; with a
            // keyword the whole text is selected.
            if (this.isSearchKeywordEmpty)
            {
                this.PrepareSearch();
                return;
            }
            this.viewControl.SelectAll();
        }

        /// <summary>
        /// 清除文本框的搜索信息。
        /// </summary>
        public void ClearSearch()
        {
            this.isSearchKeywordEmpty = true;
            this.SetHintText();
            this.SetHintColor();
        }

        /// <summary>
        /// 设置文本框的提示文本。
        /// </summary>
        protected void SetHintText()
        {
            // suspendSearch brackets the write so the hint does not pass through
            // viewControl_TextChanged as a keyword.
            this.suspendSearch = true;
            this.viewControl.Text = this.hintText;
            this.suspendSearch = false;
        }

        /// <summary>
        /// 根据当前状态设置文本框的提示文本颜色。
        /// </summary>
        protected void SetHintColor()
        {
            this.viewControl.ForeColor = this.hintColor;
        }

        /// <summary>
        /// 根据当前状态准备文本框的搜索状态。
        /// </summary>
        public void PrepareSearch()
        {
            // This write is not suspended, so blanking the box raises SearchKeywordChanged with an
            // empty keyword while the flag stays true.
            this.viewControl.Text = "";
            this.viewControl.ForeColor = this.foreColor;
        }
    }
}
