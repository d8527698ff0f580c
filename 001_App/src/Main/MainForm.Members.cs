using System.Windows.Forms;
using GalroNix.Framework.ComponentModel;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;
using GalroNix.Windows.Forms.Tree;

namespace Main
{
	/// <summary>
	/// The designed window's parts and its constructor: the designer file creates the parts but
	/// declares none of them.
	/// </summary>
	public partial class MainForm
	{
		private System.ComponentModel.IContainer components;
		private RibbonButton ribbonButtonExit;
		private RibbonButton ribbonButtonOpenFile;
		private RibbonButton ribbonButtonSelection;
		private RibbonButton ribbonButtonSelectAll;
		private RibbonButton ribbonButtonSelectMarked;
		private RibbonButton ribbonButtonSelectNone;
		private RibbonHelpButton ribbonButtonHelp;
		private RibbonButton ribbonButtonClearSearch;
		private RibbonTextBox ribbonTextBoxSearch;
		private WStatusStrip statusBar;
		private WToolStripStatusLabel statusBarLabelStatus;
		private WToolStripProgressBar statusBarProgressBar;
		private WToolStripStatusLabel statusBarLabelPermanentMessage;
		private Ribbon ribbon;
		private RibbonTab ribbonTabHome;
		private RibbonGroup ribbonPanelMain;
		private RibbonButton ribbonButtonClean;
		private RibbonButton ribbonButtonDelete;
		private RibbonButton ribbonButtonUninstall;
		private RibbonButton ribbonButtonClear;
		private RibbonButton ribbonButtonRefresh;
		private RibbonGroup ribbonPanelFile;
		private RibbonButton ribbonButtonProperties;
		private RibbonButton ribbonButtonVersionCheck;
		private RibbonButton ribbonButtonCopy;
		private RibbonButton ribbonButtonCopyToClipboard;
		private RibbonSeparator ribbonSeparatorCopy;
		private RibbonButton ribbonButtonChange;
		private RibbonButton ribbonButtonSupport;
		private TreeViewAdv treeView;
		private TreeColumn treeColumnValue;
		private NodeTextBox nodeTextBoxValue;
		private TreeColumn treeColumnType;
		private TreeColumn treeColumnStatus;
		private WContextMenuStrip contextMenu;
		private ToolStripMenuItem menuItemClean;
		private ToolStripSeparator menuSeparator1;
		private ToolStripMenuItem menuItemUninstall;
		private ToolStripMenuItem menuItemClear;
		private ToolStripSeparator menuSeparator2;
		private ToolStripMenuItem menuItemOpenFile;
		private ToolStripMenuItem menuItemProperties;
		private NodeIcon nodeIconState;
		private NodeIcon nodeIcon;
		private NodeTextBox nodeTextBoxType;
		private NodeTextBox nodeTextBoxStatus;

		static MainForm()
		{
			// The status bar's progress bar shows while a scan runs: the window binds the bar's state to
			// the view model's by names from its string table.
			BoundNames.Add(typeof(WToolStripProgressBar), "[7f2324e228a7acaae4cbc4a9]", "Visible");
			BoundNames.Add(typeof(MainViewModel), "[8b8666f24bcd7f63a4c7028f]", "IsScanning");
		}

		public MainForm()
		{
			InitializeComponent();
			InitializeSearch();

			// The commands act on the tree's selection.
			this.treeView.DataBindings.Add(new Binding("SelectedObjectsView", this.viewModelBindingSource, "SelectedItems", true, DataSourceUpdateMode.OnPropertyChanged));
			this.treeView.DragEnter += this.OnTreeDragEnter;
			this.treeView.DragDrop += this.OnTreeDragDrop;
		}
	}
}
