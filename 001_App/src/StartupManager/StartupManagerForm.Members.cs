namespace StartupManager
{
	using System.Windows.Forms;
	using GalroNix.Windows.Forms;
	using GalroNix.Windows.Forms.Ribbons;
	using GalroNix.Windows.Forms.Tree;

	/// <summary>
	/// The designed window's parts: the designer file creates them but declares none of them.
	/// </summary>
	public partial class StartupManagerForm
	{
		private System.ComponentModel.IContainer components;
		private Guifreaks.Navisuite.NaviBar navigationBar;
		private Guifreaks.Navisuite.NaviBand navigationBand;
		private Guifreaks.Navisuite.NaviSplitter navigationSplitter;
		private TreeViewAdv navigationTree;
		private TreeViewAdv contentTree;
		private WContextMenuStrip navigationContextMenu;
		private WContextMenuStrip contentContextMenu;
		private NodeIcon pageNode;
		private NodeIcon iconColumn;
		private NodeTextBox titleNode;
		private NodeTextBox pathNode;
		private NodeTextBox startupColumn;
		private NodeTextBox titleColumn;
		private NodeTextBox descriptionColumn;
		private NodeTextBox pathDetailColumn;
		private NodeTextBox dateDetailColumn;
		private NodeTextBox lastRunColumn;
		private TreeColumn nameColumn;
		private TreeColumn pathColumn;
		private TreeColumn dateColumn;
		private TreeColumn sizeColumn;
		private ToolStripMenuItem runMenuItem;
		private ToolStripSeparator separatorOne;
		private ToolStripMenuItem addMenuItem;
		private ToolStripMenuItem editMenuItem;
		private ToolStripMenuItem copyMenuItem;
		private ToolStripMenuItem copyNameMenuItem;
		private ToolStripSeparator separatorTwo;
		private ToolStripSeparator separatorThree;
		private ToolStripMenuItem removeMenuItem;
		private ToolStripMenuItem refreshMenuItem;
		private ToolStripSeparator separatorFour;
		private ToolStripMenuItem enableMenuItem;
		private ToolStripMenuItem disableMenuItem;
		private ToolStripMenuItem selectAllMenuItem;
		private ToolStripMenuItem propertiesMenuItem;
		private Ribbon ribbon;
		private RibbonButton quickAccessOption;
		private RibbonTab homeTab;
		private RibbonGroup fileGroup;
		private RibbonButton runButton;
		private RibbonButton addButton;
		private RibbonButton editButton;
		private RibbonButton refreshButton;
		private RibbonSeparator exportButton;
		private RibbonButton removeButton;
		private RibbonButton clearButton;
		private RibbonSeparator ribbonSeparator;
		private RibbonButton enableButton;
		private RibbonButton disableButton;
		private RibbonGroup viewGroup;
		private RibbonButton expandButton;
		private RibbonButton collapseButton;
		private RibbonButton selectionDropDown;
		private RibbonButton selectAllItem;
		private RibbonButton selectNoneItem;
		private RibbonButton invertSelectionItem;
		private RibbonTab optionsTab;
		private RibbonGroup toolsGroup;
		private RibbonButton openButton;
		private RibbonButton propertiesButton;
		private RibbonButton searchButton;
		private RibbonButton copyDropDown;
		private RibbonButton copyPathItem;
		private RibbonSeparator copyNameItem;
		private RibbonButton modifyButton;
		private RibbonGroup scheduleGroup;
		private RibbonButton scheduleButton;
		private RibbonButton servicesButton;
		private RibbonHelpButton helpItem;
		private RibbonMinimizeSwitchButton helpShortcutItem;
		private RibbonButton clearSearchItem;
		private RibbonTextBox searchBox;
		private WStatusStrip statusStrip;
		private WToolStripStatusLabel statusLabel;
		private WPanel mainPanel;
		private ContentPanel contentPanel;
	}
}
