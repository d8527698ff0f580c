/*
 * Sets up the startup manager window on top of the layout that InitializeComponent builds. It
 * applies theme colours, gives three detail columns one shared formatter, draws category rows in
 * bold dark blue, and sends search box text to the view model. A view model must be assigned
 * before the window is shown, because OnShown calls LoadItems on it. OnShown then adds one copy
 * entry per strategy to both the ribbon split button and the context menu, all bound to the same
 * copy command. OnSetViewModel hooks the expand and collapse commands to the content tree.
 */
namespace StartupManager
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using GalroNix.Framework;
    using GalroNix.Windows.Forms;
    using GalroNix.Windows.Forms.Ribbons;
    using GalroNix.Windows.Forms.Tree;

    /// <summary>View of the startup manager window.</summary>
    public partial class StartupManagerForm : BaseForm
    {
        /// <summary>initializes a new instance of the <see cref="StartupManagerForm"/> class.</summary>
        public StartupManagerForm()
        {
            // InitializeComponent must run first, because every later line reads or changes
            // controls it creates.
            this.InitializeComponent();

            this.Icon = GalroNix.PelvaRio.Presentation.Properties.Resources.StartupManager;
            DefaultComponents.SetRibbonStyle(RibbonStyle.Office2010Blue);
            DefaultComponents.ApplyDefaultsToForm(this);
            this.InitializeCategoryTree();

            // Both gradient ends get the same theme colour, so the panel draws one flat fill in
            // place of the designer's gradient.
            this.contentPanel.GradientBeginColor = DefaultComponents.CurrentTheme.FormBackground;
            this.contentPanel.GradientEndColor = DefaultComponents.CurrentTheme.FormBackground;
            this.navigationSplitter.BorderColor = DefaultComponents.CurrentTheme.NaviBar.Border;
            this.contentTree.ColumnEditorShowing += this.NodeControlPermissions_EditorShowing;
            this.contentTree.DropLineWidth = 0;
            this.startupColumn.IncrementalSearchEnabled = true;
            this.startupColumn.DisplayHiddenContentInToolTip = true;

            // The path, category and name detail columns share this one formatter instance.
            var formatter = new TypeConverterFormatter(typeof(StartupValueConverter), true);
            this.pathDetailColumn.Formatter = formatter;
            this.dateDetailColumn.Formatter = formatter;
            this.lastRunColumn.Formatter = formatter;
            this.titleColumn.DrawText += this.textBoxEx1_ColorChanged;
        }

        /// <summary>Gets or sets the view model of the window.</summary>
        public new StartupManagerViewModel ViewModel
        {
            get
            {
                return base.ViewModel as StartupManagerViewModel;
            }
            set
            {
                base.ViewModel = value;
            }
        }

        private void textBoxEx1_ColorChanged(object sender, DisplayHelperBackColorChangedEventArgs e)
        {
            // Only rows whose node Tag is a StartupCategory are restyled, and the bold font is
            // built from the row's current font; other rows keep the default look.
            if (e.Node.Tag is StartupCategory)
            {
                e.TextColor = Color.DarkBlue;
                e.Font = new Font(e.Font, FontStyle.Bold);
            }
        }

        private void NodeControlPermissions_EditorShowing(object sender, EditorCreatingEventArgs e)
        {
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Paints the ribbon before the view model loads its items.
            this.ribbon.Update();
            this.ViewModel.LoadItems();

            // Each strategy gives two entries, a ribbon button and a menu item, and both carry the
            // strategy object in Tag. Two strategies therefore add two buttons and two menu items.
            var strategies = DefaultObject<CachedDefaultsOnTheFly>.Default.GetStrategies();
            foreach (var strategie in strategies)
            {
                var button = new RibbonButton();
                button.Text = strategie.Name;
                button.Tag = strategie;
                this.copyDropDown.DropDownItems.Add(button);
                this.commandManager.SetCommand(button, this.ViewModel.CommandCopyToClipboard);

                var menuItem = new ToolStripMenuItem();
                menuItem.Text = strategie.Name;
                menuItem.Tag = strategie;
                this.copyMenuItem.DropDownItems.Add(menuItem);
                this.commandManager.SetCommand(menuItem, this.ViewModel.CommandCopyToClipboard);
            }
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            // On every activation the search box goes into edit mode, so typing goes straight into
            // the search.
            this.searchBox.StartEdit();
        }

        protected override void OnSetViewModel()
        {
            base.OnSetViewModel();

            // Only these two commands are handled by the form itself, and they act on the content
            // tree, not on the navigation tree.
            this.ViewModel.CommandExpandAll.Executed += this.CommandExpandAll;
            this.ViewModel.CommandCollapseAll.Executed += this.CommandCollapseAll;
        }

        private void CommandCollapseAll(object sender, EventArgs e)
        {
            this.contentTree.CollapseAll();
        }

        private void CommandExpandAll(object sender, EventArgs e)
        {
            this.contentTree.ExpandAll();
        }

        private void InitializeCategoryTree()
        {
            this.clearSearchItem.Click += this.BtnClearSearchTextOnClick;
            this.searchBox.TextBoxTextEditChanged += this.SearchBoxOnTextChanged;
            this.searchBox.TextEnterPressed += this.CommandBarControlOnEndEdit;
            this.searchBox.TextBoxTextChanged += this.SearchBoxOnTextChanged;
            // The clear button starts disabled, and SearchBoxOnTextChanged enables it only while
            // the search text is non-empty.
            this.clearSearchItem.Enabled = false;
        }

        private void BtnClearSearchTextOnClick(object sender, EventArgs eventArgs)
        {
            // The box is put into edit mode before its text is emptied.
            this.searchBox.StartEdit();
            this.searchBox.TextBoxText = string.Empty;
        }

        private void SearchBoxOnTextChanged(object sender, EventArgs eventArgs)
        {
            this.ViewModel.Search(this.searchBox.ActiveText);
            this.clearSearchItem.Enabled = !string.IsNullOrEmpty(this.searchBox.ActiveText);
        }

        private void CommandBarControlOnEndEdit(object sender, CancelEventArgs eventArgs)
        {
            // Pressing Enter is cancelled, so searching happens only through the text-change
            // handlers.
            eventArgs.Cancel = true;
        }
    }
}
