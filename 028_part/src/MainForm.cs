using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;
using GalroNix.Windows.Forms.Tree;

/// <summary>
/// The converter family's main window: the designed controls of MainForm.Designer.cs.
/// </summary>
[GalroNix.Windows.Views.ViewSupport(typeof(GalroNix.WeConvert.Presentation.MainViewModel))]
public partial class MainForm
{
    private System.ComponentModel.IContainer components;
    private Ribbon ribbon;
    private RibbonExitMenuItem exitMenuItem;
    private RibbonTab homeTab;
    private RibbonGroup filesGroup;
    private RibbonButton addFilesButton;
    private RibbonButton addFolderButton;
    private RibbonButton addFolderMenuItem;
    private RibbonButton addSubfoldersMenuItem;
    private RibbonButton removeButton;
    private RibbonButton removeSelectedMenuItem;
    private RibbonButton removeConvertedMenuItem;
    private RibbonButton clearButton;
    private RibbonButton moveUpButton;
    private RibbonButton moveDownButton;
    private RibbonGroup conversionGroup;
    private RibbonButton startButton;
    private RibbonButton startAllMenuItem;
    private RibbonButton startSelectedMenuItem;
    private RibbonButton startPendingMenuItem;
    private RibbonButton stopButton;
    private RibbonButton openButton;
    private RibbonButton openFileMenuItem;
    private RibbonButton openFolderMenuItem;
    private RibbonButton openOutputMenuItem;
    private RibbonButton openOutputFolderMenuItem;
    private RibbonButton exportButton;
    private RibbonButton exportMenuItem;
    private RibbonButton exportSelectedMenuItem;
    private RibbonButton exportAllMenuItem;
    private RibbonButton selectionButton;
    private RibbonButton selectAllMenuItem;
    private RibbonButton selectNoneMenuItem;
    private RibbonButton invertSelectionMenuItem;
    private RibbonSeparator selectionSeparator;
    private RibbonButton selectConvertedMenuItem;
    private RibbonButton selectFailedMenuItem;
    private RibbonGroup outputGroup;
    private RibbonItemGroup outputModeComboGroup;
    private RibbonRadioButton sourceFolderRadioButton;
    private RibbonRadioButton overwriteRadioButton;
    private RibbonItemGroup specifiedFolderComboGroup;
    private RibbonRadioButton specifiedFolderRadioButton;
    private RibbonTextBox outputFolderTextBox;
    private RibbonItemGroup outputFolderActionsGroup;
    private RibbonButton browseOutputFolderButton;
    private RibbonButton openOutputFolderButton;
    private RibbonButton resetOutputFolderButton;
    private RibbonTab optionsTab;
    private RibbonGroup optionsGroup;
    private RibbonComboEnumDropDownBox fileExistsActionBox;
    private RibbonTextBox fileSuffixTextBox;
    private RibbonHelpButton helpCommand;
    private RibbonMinimizeSwitchButton contextHelp;
    private RibbonButton clearSearchButton;
    private RibbonTextBox searchTextBox;
    private RibbonButton supportButton;
    private TreeViewAdv fileTree;
    private TreeColumn nameColumn;
    private TreeColumn statusColumn;
    private TreeColumn sizeColumn;
    private TreeColumn formatColumn;
    private TreeColumn folderColumn;
    private TreeColumn outputColumn;
    private WContextMenuStrip fileContextMenu;
    private System.Windows.Forms.ToolStripMenuItem addFilesContextItem;
    private System.Windows.Forms.ToolStripMenuItem addFolderContextItem;
    private System.Windows.Forms.ToolStripSeparator contextSeparator1;
    private System.Windows.Forms.ToolStripMenuItem removeContextItem;
    private System.Windows.Forms.ToolStripMenuItem clearContextItem;
    private System.Windows.Forms.ToolStripSeparator contextSeparator2;
    private System.Windows.Forms.ToolStripMenuItem moveUpContextItem;
    private System.Windows.Forms.ToolStripMenuItem moveDownContextItem;
    private System.Windows.Forms.ToolStripSeparator contextSeparator3;
    private System.Windows.Forms.ToolStripMenuItem openFileContextItem;
    private System.Windows.Forms.ToolStripMenuItem openFolderContextItem;
    private System.Windows.Forms.ToolStripSeparator contextSeparator4;
    private System.Windows.Forms.ToolStripMenuItem openOutputContextItem;
    private System.Windows.Forms.ToolStripMenuItem openOutputFolderContextItem;
    private System.Windows.Forms.ToolStripSeparator contextSeparator5;
    private System.Windows.Forms.ToolStripMenuItem exportContextItem;
    private NodeTextBox nameNodeControl;
    private NodeTextBox formatNodeControl;
    private NodeIcon statusIconNodeControl;
    private NodeTextBox statusTextNodeControl;
    private NodeTextBox folderNodeControl;
    private NodeTextBox sizeNodeControl;
    private NodeTextBox outputNodeControl;
    private WStatusStrip statusStrip;
    private WToolStripStatusLabel statusLabel;
    private WToolStripProgressBar progressBar;
    private WToolStripStatusLabel progressLabel;
    private PlainButton addFilesHintButton;
    private WPanel contentPanel;
    private RibbonItemRadioGrouper outputModeGrouper;
}

/// <summary>
/// What a program's start reaches of the window.
/// </summary>
public partial class MainForm
{
    public TreeViewAdv FileListView
    {
        get { return fileTree; }
    }

    /// <summary>
    /// Whether the window comes back where and as large as it was left.
    /// </summary>
    public bool EnableRestoreStateSetting
    {
        get { return windowStateSaver != null; }
        set
        {
            if (value == EnableRestoreStateSetting)
                return;
            windowStateSaver = value ? new WindowStateSettingSaver(this) : null;
            if (value)
                windowStateSaver.SetAutoLoadAndSave();
        }
    }

    WindowStateSettingSaver windowStateSaver;

    public RibbonButton GetStartButton()
    {
        return startButton;
    }

    public GalroNix.WeConvert.Presentation.IWindowHost GetWindowHost()
    {
        return ViewModel;
    }

    /// <summary>
    /// The start button's tool tip: its title, image and, when given, its description.
    /// </summary>
    public void SetMessageFormStuff(string title, System.Drawing.Image image, string description)
    {
        startButton.ToolTipTitle = title;
        startButton.ToolTipImage = image;
        if (description != null)
            startButton.ToolTipDescription = description;
    }

    /// <summary>
    /// A further column of the list, showing the items' member at path (none when it is empty).
    /// </summary>
    public void AddColumn(string header, int width, string path, TreeViewAdv tree)
    {
        var column = new TreeColumn();
        column.Header = header;
        column.Width = width;
        tree.Columns.Add(column);
        if (string.IsNullOrEmpty(path))
            return;
        var control = new NodeTextBox();
        control.BindingInfo.Path = new GalroNix.Windows.Data.BindingPathInfo(path);
        control.ParentColumn = column;
        tree.NodeControls.Add(control);
    }
}
