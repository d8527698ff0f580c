using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;
using GalroNix.Windows.Forms.Tree;

namespace FolderBrowser
{
    // The designer half of FolderBrowserView (not in the repo): the fields its InitializeComponent creates.
    partial class FolderBrowserView
    {
        private System.ComponentModel.IContainer components = null;
        private Ribbon ribbon;
        private RibbonTab homeTab;
        private RibbonGroup clipboardGroup;
        private RibbonButton pasteButton;
        private RibbonGroup organizeGroup;
        private RibbonTab viewTab;
        private TreeViewAdv treeView;
        private TreeColumn nameColumn;
        private TreeColumn sizeColumn;
        private TreeColumn typeColumn;
        private TreeColumn sizeUnitColumn;
        private TreeColumn modifiedColumn;
        private NodeIcon iconNodeControl;
        private NodeTextBox iconNode;
        private NodeTextBox sizeNode;
        private NodeTextBox typeNode;
        private NodeTextBox sizeUnitNode;
        private NodeTextBox modifiedNode;
        private StatusStripEx statusBar;
        private Panel addressPanel;
        private AddressBar addressBar;
    }
}
