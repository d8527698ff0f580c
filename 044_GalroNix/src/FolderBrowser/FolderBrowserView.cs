/*
 * Presents one archive's folder tree in a ribbon form and drives all navigation through an
 * ArchiveBrowser view model. The address bar, its drop-downs, typed paths and the history list all
 * end by setting ActiveParentDirectory. The view model's change event then rebuilds the breadcrumb
 * and records history. Enter or a node click asks the view model to extract the item. Dragging
 * rows out builds a FolderDataObject that creates empty placeholder files in a temp folder and
 * extracts the real content on the first file-drop request.
 */
using GalroNix.Framework.IO;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Localization;
using GalroNix.Forms.Browser;
using GalroNix.Framework;
using GalroNix.Framework.Collections;
using GalroNix.Win32;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.BreadcrumbBar;
using GalroNix.Windows.Forms.Ribbons;
using GalroNix.Windows.Forms.Tree;
using GalroNix.Windows.Data;
using GalroNix.Windows.Forms.Widgets;
using GalroNix.Windows.Input;
using ArchivedFolder = GalroNix.Forms.Browser.ArchiveDirectory;
using ArchivedFile = GalroNix.Forms.Browser.ArchiveItem;

namespace FolderBrowser
{
	public partial class FolderBrowserView : RibbonViewModelForm
	{
		/// <summary>
		/// Only wires controls and handlers; the view model arrives later through the ViewModel
		/// setter, which runs OnSetViewModel.
		/// </summary>
		public FolderBrowserView()
		{
			this.InitializeComponent();
			base.TopMostButtonAppendStyle = RibbonTopMostButtonAppendStyle.Dialog;
			AppEnvironment.Initialize();
			this.ribbon.Style = RibbonStyle.Metro;
			this.treeView.ShowRoots = false;
			// With expansion on double-click turned off, the node handler below decides what a
			// click does, and it opens the item.
			this.treeView.ExpandOnDoubleClick = false;
			this.treeView.AddNodeClickHandler(new EventHandler<RowChangeEventArgs>(this.OnNodeDoubleClick));
			this.treeView.KeyDown += new KeyEventHandler(this.OnTreeKeyDown);
			this.treeView.AddItemDragHandler(new ItemDragEventHandler(this.OnItemDrag));
			this.treeView.QueryContinueDrag += new QueryContinueDragEventHandler(this.OnQueryContinueDrag);
			base.AddInputBinding(StringTable.GetString199());
			this.treeView.UseTreeModelWrapper = true;
			// GetSortValue compares its sort column against these two references to choose which
			// raw value it returns.
			ItemComparer comparer = new ItemComparer();
			comparer.modifiedColumn = this.sizeNode;
			comparer.lengthColumn = this.sizeUnitNode;
			this.treeView.Comparer = comparer;
			this.addressBar.Address.AddItemClick(new BreadcrumbItemEventHandler(this.OnAddressItemClick));
			this.addressBar.Address.AddDropDownOpening(new BreadcrumbItemEventHandler(this.OnAddressItemDropDownOpening));
			this.addressBar.Address.AddAddressValidating(new AddressValidatingEventHandler(this.OnAddressValidating));
		}
		/// <summary>
		/// Needs ViewModel to be set already, so it is called only from OnSetViewModel.
		/// </summary>
		private void BindCommands()
		{
			ComponentCommandManager manager = this.commandManager;
			ArchiveBrowser viewModel = this.ViewModel;
			RibbonCommandUtils.AddCommandsTo(viewModel, manager, this.organizeGroup);
		}
		/// <summary>
		/// Cancel is always set, so the bar never takes typed text itself. On success the view
		/// model change refreshes the bar; an unknown path shows a message and leaves the current
		/// folder as it was.
		/// </summary>
		private void OnAddressValidating(object sender, AddressValidatingEventArgs e)
		{
			e.Cancel = true;
			string address = e.Address;
			ArchivedFolder bb = this.FindFolder(address, this.addressBar.Address.GetItems());
			if (bb == null)
			{
				var message = StringTable.GetString200();
				MessageBox.Show(message);
				return;
			}
			this.ViewModel.ActiveParentDirectory = bb;
		}
		/// <summary>
		/// Split drops empty parts, so "root//docs/" gives "root" and "docs". The first part must
		/// equal the root item's text exactly, matching case. The remaining parts are matched one
		/// level at a time through FindChild. Returns null for empty text or for the first part
		/// that is not found.
		/// </summary>
		private ArchivedFolder FindFolder(string text, IList rootItems)
		{
			if (string.IsNullOrEmpty(text))
			{
				return null;
			}
			string text2 = text;
			char[] array = new char[]
			{
				Path.DirectorySeparatorChar,
				Path.AltDirectorySeparatorChar
			};
			string[] parts = text2.Split(array, StringSplitOptions.RemoveEmptyEntries);
			ArchivedFolder bb = rootItems[0] as ArchivedFolder;
			int num = 1;
			if (parts[0] != bb.Text)
			{
				return null;
			}
			for (int i = num; i < parts.Length; i++)
			{
				string text3 = parts[i];
				ArchivedFolder bb2 = this.FindChild(bb, text3);
				if (bb2 == null)
				{
					return null;
				}
				bb = bb2;
			}
			return bb;
		}
		/// <summary>
		/// Compares the lowercased names and returns the first match, so where two siblings differ
		/// only by case, the earlier one wins. Returns null when no child matches.
		/// </summary>
		private ArchivedFolder FindChild(ArchivedFolder parent, string text)
		{
			text = text.ToLower();
			ArchivedFolder result;
			foreach (ArchivedFolder bb in parent.Children)
			{
				if (bb.Text.ToLower() == text)
				{
					result = bb;
					return result;
				}
			}
			result = null;
			return result;
		}
		private void OnAddressItemClick(object sender, BreadcrumbItemEventArgs e)
		{
			BreadcrumbItem item = e.GetItem();
			ArchivedFolder bb = item.Tag as ArchivedFolder;
			this.NavigateTo(bb);
		}
		/// <summary>
		/// Fills the breadcrumb drop-down with the folder's children, each tagged with its own
		/// entry.
		/// </summary>
		private void OnAddressItemDropDownOpening(object sender, BreadcrumbItemEventArgs e)
		{
			BreadcrumbItem item = e.GetItem();
			ArchivedFolder bb = item.Tag as ArchivedFolder;
			List<DropDownMenuItem> list = new List<DropDownMenuItem>();
			foreach (ArchivedFile az in bb.Children)
			{
				DropDownMenuItem menuItem = new DropDownMenuItem(az.Text, null, new EventHandler(this.OnDropDownItemClick), az);
				list.Add(menuItem);
			}
			item.SetDropDownItems(list);
		}
		/// <summary>
		/// A tag that is not a folder fails the cast to null, so a file entry in the menu does
		/// nothing.
		/// </summary>
		private void OnDropDownItemClick(object sender, EventArgs e)
		{
			DropDownMenuItem menuItem = sender as DropDownMenuItem;
			ArchivedFolder bb = ((DropDownItem)menuItem).Tag as ArchivedFolder;
			if (bb != null)
			{
				this.NavigateTo(bb);
			}
		}
		/// <summary>
		/// Only sets the property; the address bar and history update through
		/// OnActiveParentDirectoryChanged.
		/// </summary>
		private void NavigateTo(ArchivedFolder folder)
		{
			this.ViewModel.ActiveParentDirectory = folder;
		}
		/// <summary>
		/// Escape cancels. KeyState 0 means every mouse button and modifier key is released, so the
		/// drop goes ahead. The preferred-effect flag is first cleared to 0, which lets GetData
		/// extract on the file-drop request.
		/// </summary>
		private void OnQueryContinueDrag(object sender, QueryContinueDragEventArgs e)
		{
			if (e.EscapePressed)
			{
				e.Action = DragAction.Cancel;
				return;
			}
			if (e.KeyState == 0)
			{
				this.GetDragData().SetPreferredEffect(false);
				e.Action = DragAction.Drop;
				return;
			}
			e.Action = DragAction.Continue;
		}
		/// <summary>
		/// Building the data object creates the placeholder files at once. The tree stops accepting
		/// drops so it cannot be a target for its own drag. DoDragDrop returns only when the drag
		/// ends.
		/// </summary>
		private void OnItemDrag(object sender, ItemDragEventArgs e)
		{
			string mode = StringTable.GetString172();
			FolderDataObject value = new FolderDataObject(this.ViewModel.GetArchiveFileName(), new ExList<ArchivedFile>(this.treeView.SelectedObjectsView), mode);
			this.SetDragData(value);
			this.GetDragData().sourceView = this;
			this.GetDragData().PrepareForDrag();
			this.treeView.AllowDrop = false;
			this.treeView.DoDragDrop(this.GetDragData(), DragDropEffects.Copy | DragDropEffects.Move);
		}
		public FolderBrowserView.FolderDataObject GetDragData()
		{
			return this.dragData;
		}
		public void SetDragData(FolderBrowserView.FolderDataObject value)
		{
			this.dragData = value;
		}
		/// <summary>
		/// Enter opens the selected object the same way a node click does.
		/// </summary>
		private void OnTreeKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.OpenItem(this.treeView.SelectedObject);
			}
		}
		private void OnNodeDoubleClick(object sender, RowChangeEventArgs e)
		{
			object item = e.GetNode().Tag;
			this.OpenItem(item);
		}
		/// <summary>
		/// The keyboard and mouse paths both end here and hand the item to the view model for
		/// extraction.
		/// </summary>
		private void OpenItem(object item)
		{
			this.ViewModel.ExtractItem(item);
		}
		/// <summary>
		/// Gives null when the base view model is not an ArchiveBrowser.
		/// </summary>
		public ArchiveBrowser ViewModel
		{
			get
			{
				return base.ViewModel as ArchiveBrowser;
			}
			set
			{
				base.ViewModel = value;
			}
		}
		/// <summary>
		/// Subscribes before binding commands; both steps need the ArchiveBrowser view model.
		/// </summary>
		protected override void OnSetViewModel()
		{
			base.OnSetViewModel();
			this.ViewModel.ActiveParentDirectoryChanged += new EventHandler(this.OnActiveParentDirectoryChanged);
			this.BindCommands();
		}
		/// <summary>
		/// A null directory clears the breadcrumb by passing a null list, and AddToHistory ignores
		/// it.
		/// </summary>
		private void OnActiveParentDirectoryChanged(object sender, EventArgs e)
		{
			IList list = null;
			if (this.ViewModel.ActiveParentDirectory != null)
			{
				list = this.ViewModel.ActiveParentDirectory.GetPathItems();
			}
			this.addressBar.Address.SetItems(list);
			this.AddToHistory(this.ViewModel.ActiveParentDirectory);
		}
		/// <summary>
		/// Skipped while suppressNavigation is set, so choosing a history entry does not add it
		/// again.
		/// </summary>
		private void AddToHistory(ArchivedFolder folder)
		{
			if (!this.suppressNavigation && folder != null)
			{
				DropDownItem historyItem = new DropDownItem(folder.Text);
				historyItem.AddClick(new EventHandler(this.OnHistoryItemClick));
				historyItem.Tag = folder;
				this.addressBar.GetHistory().AddItem(historyItem, true);
			}
		}
		/// <summary>
		/// The flag wraps only the navigation. It relies on the change notification being raised
		/// during the assignment, so the history entry it would add is skipped.
		/// </summary>
		private void OnHistoryItemClick(object sender, EventArgs e)
		{
			DropDownItem historyItem = sender as DropDownItem;
			if (historyItem == null)
			{
				return;
			}
			this.suppressNavigation = true;
			this.NavigateTo(historyItem.Tag as ArchivedFolder);
			this.suppressNavigation = false;
		}
		/// <summary>
		/// Frees the designer container's components before the base form is disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer layout. The tree is added to Controls first, so as the Fill control it takes
		/// whatever space is left after the panel, ribbon and status bar dock.
		/// </summary>
		private void InitializeComponent()
		{
			this.ribbon = new Ribbon();
			this.homeTab = new RibbonTab();
			this.clipboardGroup = new RibbonGroup();
			this.pasteButton = new RibbonButton();
			this.organizeGroup = new RibbonGroup();
			this.viewTab = new RibbonTab();
			this.treeView = new TreeViewAdv();
			this.nameColumn = new TreeColumn();
			this.sizeColumn = new TreeColumn();
			this.typeColumn = new TreeColumn();
			this.sizeUnitColumn = new TreeColumn();
			this.modifiedColumn = new TreeColumn();
			this.iconNodeControl = new NodeIcon();
			this.iconNode = new NodeTextBox();
			this.sizeNode = new NodeTextBox();
			this.typeNode = new NodeTextBox();
			this.sizeUnitNode = new NodeTextBox();
			this.modifiedNode = new NodeTextBox();
			this.statusBar = new StatusStrip();
			this.addressPanel = new Panel();
			this.addressBar = new AddressBar();
			((ISupportInitialize)this.commandManager).BeginInit();
			((ISupportInitialize)this.viewModelBindingSource).BeginInit();
			this.addressPanel.SuspendLayout();
			this.SuspendLayout();
			this.viewModelBindingSource.DataSource = typeof(ArchiveBrowser);
			this.ribbon.ApplicationMenu.DropDown.Location = new Point(0, 0);
			this.ribbon.ApplicationMenu.DropDown.Name = StringTable.GetString201();
			this.ribbon.ApplicationMenu.DropDown.Size = new Size(527, 447);
			this.ribbon.ApplicationMenu.DropDown.TabIndex = 0;
			this.ribbon.BorderMode = RibbonWindowMode.InsideWindow;
			this.ribbon.ApplicationMenu.Visible = false;
			((Control)this.ribbon).Location = new Point(0, 0);
			((Control)this.ribbon).Name = StringTable.GetString202();
			this.ribbon.QuickAccessToolbar.Position = RibbonQuickAccessToolbarPosition.Below;
			this.ribbon.QuickAccessToolbar.Visible = false;
			((Control)this.ribbon).Size = new Size(724, 115);
			((Control)this.ribbon).TabIndex = 0;
			this.ribbon.Tabs.Add(this.homeTab);
			this.ribbon.Tabs.Add(this.viewTab);
			this.ribbon.TabSpacing = 6;
			this.homeTab.Groups.Add(this.clipboardGroup);
			this.homeTab.Groups.Add(this.organizeGroup);
			((RibbonItem)this.homeTab).Key = StringTable.GetString203();
			((RibbonItem)this.homeTab).Name = StringTable.GetString203();
			((RibbonItem)this.homeTab).Text = StringTable.GetString203();
			this.clipboardGroup.Items.Add(this.pasteButton);
			this.clipboardGroup.Key = StringTable.GetString204();
			this.clipboardGroup.Name = StringTable.GetString204();
			this.clipboardGroup.Text = StringTable.GetString204();
			((RibbonItem)this.pasteButton).Key = StringTable.GetString205();
			this.pasteButton.MaxSizeMode = RibbonElementSizeMode.Large;
			this.pasteButton.MinSizeMode = RibbonElementSizeMode.Medium;
			((RibbonItem)this.pasteButton).Name = StringTable.GetString205();
			((RibbonItem)this.pasteButton).Text = StringTable.GetString205();
			this.organizeGroup.Key = StringTable.GetString206();
			this.organizeGroup.Name = StringTable.GetString206();
			this.organizeGroup.Text = StringTable.GetString206();
			((RibbonItem)this.viewTab).Key = StringTable.GetString207();
			((RibbonItem)this.viewTab).Name = StringTable.GetString207();
			((RibbonItem)this.viewTab).Text = StringTable.GetString207();
			this.treeView.AllowDropColumns = true;
			this.treeView.AllowDrop = true;
			this.treeView.BackColor = SystemColors.Window;
			this.treeView.BorderStyle = BorderStyle.None;
			this.treeView.SetColumnHeaderHeight(25);
			this.treeView.Columns.Add(this.nameColumn);
			this.treeView.Columns.Add(this.sizeColumn);
			this.treeView.Columns.Add(this.typeColumn);
			this.treeView.Columns.Add(this.sizeUnitColumn);
			this.treeView.Columns.Add(this.modifiedColumn);
			this.treeView.DataBindings.Add(new Binding(StringTable.GetString208(), this.viewModelBindingSource, StringTable.GetString176(), true, DataSourceUpdateMode.Never));
			this.treeView.DataBindings.Add(new Binding(StringTable.GetString209(), this.viewModelBindingSource, StringTable.GetString177(), true, DataSourceUpdateMode.OnPropertyChanged));
			this.treeView.DataBindings.Add(new Binding(StringTable.GetString210(), this.viewModelBindingSource, StringTable.GetString178(), true, DataSourceUpdateMode.OnPropertyChanged));
			this.treeView.DataViewProvider = this.viewModelBindingSource;
			this.treeView.Dock = DockStyle.Fill;
			this.treeView.DropLineColor = Color.Black;
			this.treeView.FullRowSelect = true;
			this.treeView.GridLineStyle = GridLineStyle.Horizontal;
			this.treeView.GridLineColor = SystemColors.ControlDark;
			this.treeView.Location = new Point(0, 153);
			this.treeView.Name = StringTable.GetString211();
			this.treeView.NodeControls.Add(this.iconNodeControl);
			this.treeView.NodeControls.Add(this.iconNode);
			this.treeView.NodeControls.Add(this.sizeNode);
			this.treeView.NodeControls.Add(this.typeNode);
			this.treeView.NodeControls.Add(this.sizeUnitNode);
			this.treeView.NodeControls.Add(this.modifiedNode);
			this.treeView.RowHeight = 25;
			this.treeView.SelectionPadding = new Padding(1, 0, 5, 0);
			this.treeView.SelectionMode = TreeSelectionMode.Multi;
			this.treeView.ShowLines = false;
			this.treeView.ShowToolTipsOnHover = true;
			this.treeView.DrawNodeSigns = false;
			this.treeView.Size = new Size(724, 351);
			this.treeView.TabIndex = 2;
			this.treeView.Text = StringTable.GetString212();
			this.treeView.UseColumns = true;
			this.nameColumn.Header = StringTable.GetString213();
			this.nameColumn.Width = 200;
			this.sizeColumn.Header = StringTable.GetString214();
			this.sizeColumn.Width = 110;
			this.typeColumn.Header = StringTable.GetString215();
			this.sizeUnitColumn.Header = StringTable.GetString216();
			this.sizeUnitColumn.Width = 60;
			this.modifiedColumn.Header = StringTable.GetString217();
			this.modifiedColumn.Width = 250;
			this.iconNodeControl.BindingInfo.Path = new BindingPathInfo(StringTable.GetString218());
			this.iconNodeControl.ImageSize = new Size(16, 16);
			this.iconNodeControl.LeftMargin = 1;
			this.iconNodeControl.ParentColumn = this.nameColumn;
			this.iconNode.BindingInfo.Path = new BindingPathInfo(StringTable.GetString213());
			this.iconNode.ParentColumn = this.nameColumn;
			((BaseTextControl)this.iconNode).SetTrimming(StringTrimming.EllipsisPath);
			this.sizeNode.BindingInfo.Path = new BindingPathInfo(StringTable.GetString219());
			((FormattedTextControl)this.sizeNode).SetUseLocaleCulture(false);
			this.sizeNode.ParentColumn = this.sizeColumn;
			this.typeNode.BindingInfo.Path = new BindingPathInfo(StringTable.GetString215());
			((FormattedTextControl)this.typeNode).SetUseLocaleCulture(false);
			this.typeNode.ParentColumn = this.typeColumn;
			this.sizeUnitNode.BindingInfo.Path = new BindingPathInfo(StringTable.GetString216());
			((FormattedTextControl)this.sizeUnitNode).SetUseLocaleCulture(false);
			this.sizeUnitNode.ParentColumn = this.sizeUnitColumn;
			this.modifiedNode.BindingInfo.Path = new BindingPathInfo(StringTable.GetString217());
			this.modifiedNode.ParentColumn = this.modifiedColumn;
			((BaseTextControl)this.modifiedNode).SetTrimming(StringTrimming.EllipsisPath);
			((ToolStrip)this.statusBar).ForeColor = Color.Black;
			((Control)this.statusBar).Location = new Point(0, 504);
			((Control)this.statusBar).Name = StringTable.GetString220();
			((ToolStrip)this.statusBar).RenderMode = ToolStripRenderMode.ManagerRenderMode;
			((Control)this.statusBar).Size = new Size(724, 22);
			((Control)this.statusBar).TabIndex = 0;
			((Control)this.statusBar).Text = StringTable.GetString221();
			this.addressPanel.BackColor = Color.White;
			this.addressPanel.Controls.Add((Control)this.addressBar);
			this.addressPanel.Dock = DockStyle.Top;
			this.addressPanel.Location = new Point(0, 115);
			this.addressPanel.Name = StringTable.GetString222();
			this.addressPanel.Padding = new Padding(10, 3, 0, 3);
			this.addressPanel.Size = new Size(724, 38);
			this.addressPanel.TabIndex = 5;
			((Control)this.addressBar).BackColor = Color.White;
			((Control)this.addressBar).Dock = DockStyle.Fill;
			this.addressBar.SetEnableNavigationButtons(false);
			this.addressBar.SetHistoryVisible(true);
			((Control)this.addressBar).Location = new Point(10, 3);
			((Control)this.addressBar).Margin = new Padding(3, 10, 3, 3);
			((Control)this.addressBar).Name = StringTable.GetString223();
			((Control)this.addressBar).Padding = new Padding(1, 3, 1, 3);
			this.addressBar.SetShowIcon(true);
			((Control)this.addressBar).Size = new Size(714, 32);
			((Control)this.addressBar).TabIndex = 4;
			((Control)this.addressBar).Text = StringTable.GetString223();
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(724, 526);
			this.Controls.Add((Control)this.treeView);
			this.Controls.Add((Control)this.addressPanel);
			this.Controls.Add((Control)this.ribbon);
			this.Controls.Add((Control)this.statusBar);
			this.Name = StringTable.GetString224();
			this.Text = StringTable.GetString224();
			((ISupportInitialize)this.commandManager).EndInit();
			((ISupportInitialize)this.viewModelBindingSource).EndInit();
			this.addressPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		public partial class FolderDataObject : DataObject
		{
			/// <summary>
			/// The temp folder name is a temp file name with the archive's file name appended.
			/// Directories are created first and then an empty file for each selected file, so real
			/// paths exist before anything is extracted.
			/// </summary>
			public FolderDataObject(string fileArchived, ExList<ArchivedFile> items, string mode)
			{
				this.dropEffectLabel = StringTable.GetString172();
				this.sourcePath = fileArchived;
				this.selectedItems = items;
				this.relativeNames = ArchiveItemHelper.GetRelativeNames(items);
				this.tempDirectory = Path.GetTempFileName() + Path.GetFileName(fileArchived);
				this.dropEffectLabel = mode;
				string[] directoryPaths = this.GetDirectoryPaths();
				for (int i = 0; i < directoryPaths.Length; i++)
				{
					string path = directoryPaths[i];
					FileSystemUtility.CreateDirectory(path);
				}
				string[] fullPaths = this.GetFullPaths();
				for (int j = 0; j < fullPaths.Length; j++)
				{
					string path2 = fullPaths[j];
					this.CreatePlaceholderFile(path2);
				}
			}
			/// <summary>
			/// Built from the relative names, which are the top-level paths published for the file
			/// drop.
			/// </summary>
			public string[] GetTempPaths()
			{
				string[] array = new string[this.relativeNames.Length];
				for (int i = 0; i < this.relativeNames.Length; i++)
				{
					array[i] = this.CombineWithTempDirectory(this.relativeNames[i]);
				}
				return array;
			}
			/// <summary>
			/// A null result from the helper is not cached, so later reads call the helper again.
			/// </summary>
			public string[] FileNames
			{
				get
				{
					if (this.fileNamesCache == null)
					{
						this.fileNamesCache = ArchiveItemHelper.GetFileNames(this.selectedItems);
					}
					return this.fileNamesCache;
				}
			}
			/// <summary>
			/// Cached after the first call. It is an empty array when there are no file names, so
			/// the constructor's loop then does nothing.
			/// </summary>
			public string[] GetFullPaths()
			{
				if (this.fullPathsCache == null)
				{
					if (this.FileNames == null)
					{
						this.fullPathsCache = new string[0];
					}
					else
					{
						this.fullPathsCache = new string[this.FileNames.Length];
						for (int i = 0; i < this.FileNames.Length; i++)
						{
							string path = this.FileNames[i];
							this.fullPathsCache[i] = this.CombineWithTempDirectory(path);
						}
					}
				}
				return this.fullPathsCache;
			}
			/// <summary>
			/// Same caching and empty-array rule as GetFullPaths, using the directory names of the
			/// selection.
			/// </summary>
			public string[] GetDirectoryPaths()
			{
				if (this.directoryPathsCache == null)
				{
					string[] array = ArchiveItemHelper.GetDirectoryNames(this.selectedItems);
					if (array == null)
					{
						this.directoryPathsCache = new string[0];
					}
					else
					{
						this.directoryPathsCache = new string[array.Length];
						for (int i = 0; i < array.Length; i++)
						{
							string path = array[i];
							this.directoryPathsCache[i] = this.CombineWithTempDirectory(path);
						}
					}
				}
				return this.directoryPathsCache;
			}
			/// <summary>
			/// Resolves the path and requires it to equal the base or start with the base plus a
			/// separator, ignoring case. With base "C:\T\a", "sub\f.txt" passes and "..\b" throws.
			/// The added separator also stops "C:\T\ab" from matching. Returns the combined path,
			/// not the resolved one.
			/// </summary>
			private string CombineWithTempDirectory(string name)
			{
				string combined = Path.Combine(this.tempDirectory, name);
				string basePath = Path.GetFullPath(this.tempDirectory).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
				string fullPath = Path.GetFullPath(combined);
				if (!string.Equals(fullPath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), basePath, StringComparison.OrdinalIgnoreCase)
					&& !fullPath.StartsWith(basePath + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
				{
					throw new IOException("Archive entry resolves outside the extraction folder: " + name);
				}
				return combined;
			}
			/// <summary>
			/// Creates the parent folder and then an empty file at the path.
			/// </summary>
			private void CreatePlaceholderFile(string file)
			{
				FileSystemUtility.CreateFileDirectory(file);
				FileSystemUtility.CreateFile(file);
			}
			/// <summary>
			/// The first file-drop request made when no cut is flagged extracts the selection into
			/// the temp folder, silently, overwriting the placeholders. dataRequested keeps
			/// extraction to once. On failure it returns a one-element array from the string table
			/// in place of the paths.
			/// </summary>
			public override object GetData(string format)
			{
				object data = base.GetData(format);
				if (DataFormats.FileDrop == format && !this.IsCutRequested() && !this.dataRequested)
				{
					ArchiveService service = new ArchiveService();
					service.Silent = true;
					service.SetPassword(null);
					service.SetOverwrite(true);
					bool flag = service.ExtractFiles(this.sourcePath, this.tempDirectory, this.FileNames);
					this.dataRequested = true;
					if (!flag)
					{
						string[] array = new string[1];
						array[0] = StringTable.GetString172();
						return array;
					}
				}
				return data;
			}
			/// <summary>
			/// Reads the flag stored by SetPreferredEffect; any nonzero value means the flag is
			/// set. This uses a format other than FileDrop, so it does not reach the extraction
			/// branch.
			/// </summary>
			public bool IsCutRequested()
			{
				return (int)this.GetData(StringTable.GetString225()) != 0;
			}
			public void SetPreferredEffect(bool value)
			{
				int data = value ? 1 : 0;
				this.SetData(StringTable.GetString225(), data);
			}
			/// <summary>
			/// The preferred-effect flag stays 1 for the whole drag, so file-drop reads during the
			/// drag do not extract. Only the drop, which resets it to 0, does.
			/// </summary>
			public void PrepareForDrag()
			{
				this.SetData(DataFormats.FileDrop, this.GetTempPaths());
				this.SetData(StringTable.GetString226(), DragDropEffects.Move);
				this.SetPreferredEffect(true);
			}
			public class ShellClipboardFormats
			{
			}
		}
		public partial class ItemComparer : ColumnComparer
		{
			/// <summary>
			/// Groups come first: up-folder -2, other folders -1, everything else 0. A folder
			/// against a file gives -1 - 0 = -1, so the folder sorts first. Items in the same group
			/// fall back to the column comparison.
			/// </summary>
			public override int Compare(object x, object y)
			{
				int num = this.GetGroupOrder(x);
				int num2 = this.GetGroupOrder(y);
				if (num != num2)
				{
					return num - num2;
				}
				return base.Compare(x, y);
			}
			private int GetGroupOrder(object item)
			{
				if (item is ArchivedFolder)
				{
					if (((ArchivedFolder)item).IsUpFolder())
					{
						return -2;
					}
					return -1;
				}
				return 0;
			}
			/// <summary>
			/// For the two referenced columns it returns the item's raw Length or Modified value in
			/// place of the base sort value. Any other column, or no sort column, uses the base
			/// value.
			/// </summary>
			protected override object GetSortValue(object item)
			{
				if ((object)base.GetSortColumn() != null)
				{
					if ((object)base.GetSortColumn() == (object)this.lengthColumn)
					{
						return ((ArchivedFile)item).Length;
					}
					if ((object)base.GetSortColumn() == (object)this.modifiedColumn)
					{
						return ((ArchivedFile)item).Modified;
					}
				}
				return base.GetSortValue(item);
			}
		}
	}
}
