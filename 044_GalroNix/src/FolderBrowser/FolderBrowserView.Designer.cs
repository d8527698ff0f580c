using System.Drawing;
using System.Windows.Forms;
using GalroNix.Framework.Collections;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.BreadcrumbBar;
using GalroNix.Windows.Forms.Ribbons;
using GalroNix.Windows.Forms.Tree;
using ArchivedFile = GalroNix.Forms.Browser.ArchiveItem;

namespace FolderBrowser
{
    // The designer half of FolderBrowserView (not in the repo): the fields its InitializeComponent creates,
    // and the view's own state.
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
        private StatusStrip statusBar;
        private Panel addressPanel;
        private AddressBar addressBar;

        /// <summary>
        /// The items being dragged out of the archive, while a drag runs.
        /// </summary>
        private FolderDataObject dragData;

        /// <summary>
        /// Set while a folder chosen from the history is shown, so it is not added to the history again.
        /// </summary>
        private bool suppressNavigation;

        /// <summary>
        /// The list of the open folder's items.
        /// </summary>
        internal Control FileList
        {
            get { return treeView; }
        }

        partial class FolderDataObject
        {
            private string dropEffectLabel;
            private string sourcePath;
            private ExList<ArchivedFile> selectedItems;
            private string[] relativeNames;
            private string tempDirectory;
            private string[] fileNamesCache;
            private string[] fullPathsCache;
            private string[] directoryPathsCache;
            private bool dataRequested;

            /// <summary>
            /// The view the drag started from.
            /// </summary>
            internal FolderBrowserView sourceView;
        }

        partial class ItemComparer
        {
            /// <summary>
            /// The columns sorted by an item's Modified time and Length rather than by their text.
            /// </summary>
            internal NodeTextBox modifiedColumn;
            internal NodeTextBox lengthColumn;
        }
    }
}
