namespace GalroNix.WeBoxNet.PresentationCore.Controls;

using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using GalroNix.Framework;
using GalroNix.Windows.Forms.Views;

/// <summary>
/// The signed-in account's folders and files as a tree, with the session's jobs on its context menu.
/// Picking an item tells the selection handlers; the tree is built again when the session's tree changes.
/// </summary>
public class Listing : ViewModelControl<ListingViewModel> {
    public delegate void SelectionHandler(object? sender, SelectionEventArgs e);

    private readonly TreeView tree = new TreeView();
    private SelectionHandler? selectionHandlers;

    public Listing() {
        ContextMenuStrip menu = new ContextMenuStrip();
        foreach (var (text, command) in new[] {
            ("New folder", "CommandCreateFolder"), ("Rename", "CommandRename"),
            ("Delete", "CommandDelete"), ("Share", "CommandShare"), ("Unshare", "CommandUnshare"), ("Cut", "CommandCut"),
            ("Paste", "CommandPaste"), ("Upload...", "CommandUpload"), ("Download...", "CommandDownload") }) {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            menu.Items.Add(item);
            this.SetCommandBinding(item, command);
        }
        this.tree.Dock = DockStyle.Fill;
        this.tree.HideSelection = false;
        this.tree.ContextMenuStrip = menu;
        this.tree.AfterSelect += this.OnAfterSelect;
        this.tree.NodeMouseClick += (sender, e) => this.tree.SelectedNode = e.Node;
        this.Controls.Add(this.tree);
        DefaultObject<EventService>.Default.RegisterHandler(this.OnServiceEvent);
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IAccountService? Service {
        get => this.ViewModel.Service;
        set => this.ViewModel.Service = value;
    }

    public void AddSelectionHandler(SelectionHandler handler) {
        this.selectionHandlers += handler;
    }

    protected override void OnViewModelChanged() {
        base.OnViewModelChanged();
        if (this.HasViewModel) {
            this.ViewModel.PropertyChanged += (sender, e) => {
                if (e.PropertyName == "Root") {
                    this.Reload();
                }
            };
        }
    }

    private void OnServiceEvent(object? sender, EventArgs e) {
        if (this.IsHandleCreated) {
            this.BeginInvoke(new Action(this.Reload));
        }
    }

    private void OnAfterSelect(object? sender, TreeViewEventArgs e) {
        this.ViewModel.SelectedItem = (ListItem)e.Node.Tag;
        this.selectionHandlers?.Invoke(this, new SelectionEventArgs(e.Node.Tag));
    }

    /// <summary>
    /// Builds the tree from the account's root folder, keeping the picked item (by kind and id) picked.
    /// </summary>
    private void Reload() {
        ListItem? selected = this.ViewModel.SelectedItem;
        this.tree.BeginUpdate();
        this.tree.Nodes.Clear();
        if (this.ViewModel.Root != null) {
            this.tree.Nodes.Add(CreateNode(this.ViewModel.Root));
            this.tree.ExpandAll();
        }
        this.tree.EndUpdate();
        this.tree.SelectedNode = selected == null ? null : FindNode(this.tree.Nodes, selected);
        if (this.tree.SelectedNode == null) {
            this.ViewModel.SelectedItem = null;
        }
    }

    private static TreeNode CreateNode(FolderItem folder) {
        TreeNode node = new TreeNode(folder.Shared ? folder.Name + " (shared)" : folder.Name) { Tag = folder };
        node.Nodes.AddRange(folder.Directories.Select(CreateNode).ToArray());
        node.Nodes.AddRange(folder.Files.Select(file => new TreeNode(file.Shared ? file.Name + " (shared)" : file.Name) { Tag = file }).ToArray());
        return node;
    }

    private static TreeNode? FindNode(TreeNodeCollection nodes, ListItem item) {
        foreach (TreeNode node in nodes) {
            ListItem tag = (ListItem)node.Tag;
            if (tag.Id == item.Id && tag.GetType() == item.GetType()) {
                return node;
            }
            TreeNode? found = FindNode(node.Nodes, item);
            if (found != null) {
                return found;
            }
        }
        return null;
    }
}
