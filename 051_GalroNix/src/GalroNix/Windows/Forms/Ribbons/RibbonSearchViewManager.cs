/*
 * Adds a search box and a cancel button to the ribbon's tab strip toolbar and sends each text
 * change to a search target. The target is the form's ISearchable implementation, or whatever the
 * caller assigns. Text changes flow through OnActiveTextChanged, which raises ActiveTextChanged
 * and then calls Search with the current text. When the ribbon is disposed, the manager detaches
 * from the form and the ribbon.
 */
using System;
using GalroNix.Windows.Views;
using GalroNix.Windows.Forms.Ribbons.Properties;
using System.ComponentModel;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonSearchViewManager
    {
        private Ribbon mainRibbon;
        private RibbonTextBox ribbonTextBoxSearch;
        private RibbonButton ribbonButtonCancelSearch;

        /// <summary>
        /// When append is false, no search controls are created or wired, and only the Searchable
        /// lookup and the dispose hook run.
        /// </summary>
        public RibbonSearchViewManager(Ribbon ribbon, bool append = true)
        {
            this.mainRibbon = ribbon;
            if (append)
            {
                ribbonButtonCancelSearch = new RibbonButton();
                ribbonTextBoxSearch = new RibbonTextBox();
                ribbonTextBoxSearch.Image = Resources.Search;
                ribbonTextBoxSearch.ShowImageInTextBox = true;
                ribbonTextBoxSearch.ClearOnEscPressed = true;
                ribbonTextBoxSearch.MinSizeMode = RibbonElementSizeMode.Medium;
                // Adding the cancel button to the text box's BackItems ties the two together as
                // one search control.
                ribbonTextBoxSearch.BackItems.Add(ribbonButtonCancelSearch);

                // The cancel button is added before the text box, which sets their order in the
                // toolbar.
                this.mainRibbon.TabStripAccessToolbar.Items.Add(ribbonButtonCancelSearch);
                this.mainRibbon.TabStripAccessToolbar.Items.Add(ribbonTextBoxSearch);

                ribbonButtonCancelSearch.SmallImage = Resources.Remove_16;
                ribbonButtonCancelSearch.Text = "Cancel Search";
                ribbonButtonCancelSearch.ToolTipTitle = "Cancel Search (Esc)";
                ribbonButtonCancelSearch.ToolTipDescription = "Cancel search and show all items.";
                ribbonButtonCancelSearch.HiddenOnDisable = true;
                ribbonTextBoxSearch.HintText = "Search...";
                ribbonTextBoxSearch.HintVisibleWhenEmpty = true;
                ribbonTextBoxSearch.TextBoxWidth = 150;
                ribbonTextBoxSearch.ToolTipTitle = "Search...";
                ribbonTextBoxSearch.ToolTipDescription = "Input text to search. Press Esc to cancel search.";

                this.InitializeSearchViews();
            }

            // The form is looked up when the manager is built. If the ribbon has no form yet, or
            // the form does not implement ISearchable, Searchable stays null until a caller sets
            // it.
            var form = ribbon.FindForm();
            if (form is ISearchable)
                this.Searchable = form as ISearchable;
            mainRibbon.Disposed += mainRibbon_Disposed;
        }

        /// <summary>
        /// StartEditOnActivate is cleared before mainRibbon is set to null because its setter uses
        /// mainRibbon.FindForm() to unhook form_Activated. Reversing the order would leave the form
        /// holding this handler.
        /// </summary>
        void mainRibbon_Disposed(object sender, EventArgs e)
        {
            this.StartEditOnActivate = false;
            this.mainRibbon.Disposed -= mainRibbon_Disposed;
            this.mainRibbon = null;
        }

        public RibbonTextBox RibbonTextBoxSearch { get { return ribbonTextBoxSearch; } }
        private void InitializeSearchViews()
        {
            // Both TextBoxTextEditChanged and TextBoxTextChanged go to the same handler, so a
            // search runs on changes made while editing and on changes to the committed text.
            this.ribbonButtonCancelSearch.Click += new EventHandler(ribbonButtonCancelSearch_Click);
            this.ribbonTextBoxSearch.TextBoxTextEditChanged += new EventHandler(ribbonTextBoxSearch_TextBoxTextChanged);
            this.ribbonTextBoxSearch.TextEnterPressed += new System.ComponentModel.CancelEventHandler(ribbonTextBoxSearch_TextEnterPressed);
            this.ribbonTextBoxSearch.TextBoxTextChanged += new EventHandler(ribbonTextBoxSearch_TextBoxTextChanged);
            // Starts disabled. With HiddenOnDisable set, the button stays hidden until there is
            // text to cancel.
            ribbonButtonCancelSearch.Enabled = false;
        }
        private void ribbonButtonCancelSearch_Click(object sender, EventArgs e)
        {
            ribbonTextBoxSearch.EndEdit();
            ribbonTextBoxSearch.TextBoxText = "";
        }
        private void ribbonTextBoxSearch_TextBoxTextChanged(object sender, EventArgs e)
        {
            this.RaiseActiveTextChanged();
            // For example, text "ab" enables the cancel button, and an empty or null active text
            // disables it again.
            ribbonButtonCancelSearch.Enabled = !string.IsNullOrEmpty(ribbonTextBoxSearch.ActiveText);
        }       

        private void ribbonTextBoxSearch_TextEnterPressed(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Enter does not need to start a search, because a search already follows each text
            // change.
            e.Cancel = true;
        }

        public event EventHandler ActiveTextChanged;
        protected void RaiseActiveTextChanged()
        {
            OnActiveTextChanged(EventArgs.Empty);
        }
        /// <summary>
        /// Subscribers are notified before the search runs. With no Searchable, only the event is
        /// raised.
        /// </summary>
        protected virtual void OnActiveTextChanged(EventArgs e)
        {
            if (ActiveTextChanged != null)
                ActiveTextChanged(this, e);
            if (this.Searchable != null)
                this.Searchable.Search(this.ActiveText);
        }

        /// <summary>
        /// A public field that callers may replace. When it is null, text changes raise the event
        /// but no search runs.
        /// </summary>
        public ISearchable Searchable;
        public string ActiveText
        {
            get { return ribbonTextBoxSearch.ActiveText; }
            set { ribbonTextBoxSearch.ActiveText = value; }
        }

        private bool m_StartEditOnActivate;
        [DefaultValue(false)]
        public bool StartEditOnActivate
        {
            get { return m_StartEditOnActivate; }
            // The equality guard keeps form_Activated from being added twice. The form is looked
            // up on each set, so nothing is hooked when the ribbon has no form at that moment,
            // even though the flag still changes.
            set
            {
                if (this.m_StartEditOnActivate == value)
                    return;

                this.m_StartEditOnActivate = value;

                if (this.StartEditOnActivate)
                {
                    var form = mainRibbon.FindForm();
                    if (form != null)
                        form.Activated += form_Activated;
                }
                else
                {
                    var form = mainRibbon.FindForm();
                    if (form != null)
                        form.Activated -= form_Activated;
                }
            }
        }
        /// <summary>
        /// Puts the search box into edit mode every time the form is activated, so typing goes
        /// straight into the search.
        /// </summary>
        void form_Activated(object sender, EventArgs e)
        {
            this.RibbonTextBoxSearch.StartEdit();
        }
    }
}
