/*
 * Builds a settings form bound through viewModelBindingSource to an AlbumPickerViewModel, with a
 * virtual-mode album tree showing image, name and count columns, two combo boxes, and buttons that
 * run view-model commands through commandManager.
 */
namespace App.Views {
	using System;
	using Localization;
	using GalroNix.Drawing;
	using GalroNix.Windows;
	using GalroNix.Windows.Forms;
	using GalroNix.Windows.Forms.Tree;
	using GalroNix.Windows.Forms.Widgets;
	using GalroNix.Windows.Forms.Views;
	using GalroNix.Windows.Views;
	
	[ViewSupport(typeof(AlbumPickerViewModel))]
	public class AlbumPickerView : SettingsFormBase {
		
		public AlbumPickerView() {
			InitializeComponent();
		}
		
		/// <summary>
		/// Layout stays suspended and the binding components stay in BeginInit until all properties
		/// and bindings are set, and are then resumed.
		/// </summary>
		private void InitializeComponent() {
			this.albumTreeView = new GalroNix.Windows.Forms.Tree.TreeViewAdv();
			this.treeViewAdvTreeColumn1 = new TreeViewColumn();
			this.treeViewAdvTreeColumn2 = new TreeViewColumn();
			this.treeViewAdvTreeColumn3 = new TreeViewColumn();
			this.albumImageControl = new TreeImageControl();
			this.albumNameControl = new TreeTextControl();
			this.albumItemsCountControl = new TreeTextControl();
			this.idLabel = new GalroNix.Windows.Forms.WLabel();
			this.editButton = new GalroNix.Windows.Forms.WButton();
			this.deleteButton = new GalroNix.Windows.Forms.WButton();
			this.imageSizeComboBox = new AlbumComboBox();
			this.viewLine = new GalroNix.Windows.Forms.WStyleLine();
			this.okButton = new GalroNix.Windows.Forms.WCancelButton();
			this.runPublishingAfterLoaderClosingCheckBox = new GalroNix.Windows.Forms.WButton();
			this.createNewAlbumButton = new GalroNix.Windows.Forms.WButton();
			this.userButton = new GalroNix.Windows.Forms.WButton();
			this.idComboBox = new GalroNix.Windows.Forms.WComboBox();
			this.userLabel = new GalroNix.Windows.Forms.WLabel();
			this.sizeOfImageLabel = new GalroNix.Windows.Forms.WLabel();
			((System.Windows.Forms.Control)this.contentPanel).SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.commandManager).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.viewModelBindingSource).BeginInit();
			this.SuspendLayout();
			// 
			// contentPanel
			// 
			((System.Windows.Forms.Control)this.contentPanel).Controls.Add((System.Windows.Forms.Control)this.createNewAlbumButton);
			((System.Windows.Forms.Control)this.contentPanel).Controls.Add((System.Windows.Forms.Control)this.userButton);
			((System.Windows.Forms.Control)this.contentPanel).Controls.Add((System.Windows.Forms.Control)this.idComboBox);
			((System.Windows.Forms.Control)this.contentPanel).Controls.Add((System.Windows.Forms.Control)this.sizeOfImageLabel);
			((System.Windows.Forms.Control)this.contentPanel).Controls.Add((System.Windows.Forms.Control)this.userLabel);
			((System.Windows.Forms.Control)this.contentPanel).Controls.Add((System.Windows.Forms.Control)this.viewLine);
			((System.Windows.Forms.Control)this.contentPanel).Controls.Add((System.Windows.Forms.Control)this.okButton);
			((System.Windows.Forms.Control)this.contentPanel).Controls.Add((System.Windows.Forms.Control)this.runPublishingAfterLoaderClosingCheckBox);
			((System.Windows.Forms.Control)this.contentPanel).Controls.Add((System.Windows.Forms.Control)this.imageSizeComboBox);
			((System.Windows.Forms.Control)this.contentPanel).Controls.Add((System.Windows.Forms.Control)this.deleteButton);
			((System.Windows.Forms.Control)this.contentPanel).Controls.Add((System.Windows.Forms.Control)this.editButton);
			((System.Windows.Forms.Control)this.contentPanel).Controls.Add((System.Windows.Forms.Control)this.idLabel);
			((System.Windows.Forms.Control)this.contentPanel).Controls.Add((System.Windows.Forms.Control)this.albumTreeView);
			((System.Windows.Forms.Control)this.contentPanel).Size = new System.Drawing.Size(566, 549);
			this.contentPanel.TabText = StringTable.GetText0();
			// 
			// viewModelBindingSource
			// 
			this.viewModelBindingSource.DataSource = typeof(AlbumPickerViewModel);
			// 
			// albumTreeView
			// 
			this.albumTreeView.AutoSizeMode = false;
			((System.Windows.Forms.Control)this.albumTreeView).BackColor = System.Drawing.SystemColors.Window;
			this.albumTreeView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.albumTreeView.ColumnHeaderHeight = 23;
			this.albumTreeView.Columns.Add(this.treeViewAdvTreeColumn1);
			this.albumTreeView.Columns.Add(this.treeViewAdvTreeColumn2);
			this.albumTreeView.Columns.Add(this.treeViewAdvTreeColumn3);
			((System.Windows.Forms.Control)this.albumTreeView).DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText1(), this.viewModelBindingSource, StringTable.GetText2(), true, System.Windows.Forms.DataSourceUpdateMode.Never));
			((System.Windows.Forms.Control)this.albumTreeView).DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText3(), this.viewModelBindingSource, StringTable.GetText4(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			((System.Windows.Forms.Control)this.albumTreeView).DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText5(), this.viewModelBindingSource, StringTable.GetText6(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.albumTreeView.DataViewProvider = this.viewModelBindingSource;
			this.albumTreeView.Model = null;
			this.albumTreeView.DragDropMarkColor = System.Drawing.Color.Black;
			this.albumTreeView.FullRowSelect = true;
			this.albumTreeView.GridLineStyle = GalroNix.Windows.Forms.Tree.GridLineStyle.Horizontal;
			this.albumTreeView.LineColor = System.Drawing.SystemColors.ControlDark;
			this.albumTreeView.Location = new System.Drawing.Point(31, 166);
			this.albumTreeView.Name = StringTable.GetText7();
			this.albumTreeView.NodeControls.Add(this.albumImageControl);
			this.albumTreeView.NodeControls.Add(this.albumNameControl);
			this.albumTreeView.NodeControls.Add(this.albumItemsCountControl);
			this.albumTreeView.RowHeight = 70;
			this.albumTreeView.NodePadding = new System.Windows.Forms.Padding(1, 0, 5, 0);
			this.albumTreeView.UseSelectionFocusColors = false;
			this.albumTreeView.ShowPlusMinus = false;
			this.albumTreeView.Size = new System.Drawing.Size(369, 309);
			this.albumTreeView.TabIndex = 0;
			this.albumTreeView.VirtualMode = true;
			// 
			// treeViewAdvTreeColumn1
			// 
			this.treeViewAdvTreeColumn1.Header = StringTable.GetText8();
			this.treeViewAdvTreeColumn1.Width = 70;
			// 
			// treeViewAdvTreeColumn2
			// 
			this.treeViewAdvTreeColumn2.AutoSizeMode = GalroNix.Windows.Forms.Tree.TreeViewAdvAutoSizeColumnMode.Fill;
			this.treeViewAdvTreeColumn2.Header = StringTable.GetText9();
			this.treeViewAdvTreeColumn2.Width = 267;
			// 
			// treeViewAdvTreeColumn3
			// 
			this.treeViewAdvTreeColumn3.Header = StringTable.GetText10();
			this.treeViewAdvTreeColumn3.Width = 30;
			// 
			// albumImageControl
			// 
			((IBindable)this.albumImageControl).BindingInfo.GetterPath = new GalroNix.Windows.Data.BindingPathInfo(StringTable.GetText11());
			this.albumImageControl.DefaultImage = GalroNix.WeLive.PicasaWeb.Properties.Resources.Default_Album;
			this.albumImageControl.ImageSize = new System.Drawing.Size(64, 64);
			this.albumImageControl.ParentColumn = 1;
			this.albumImageControl.ParentColumnView = this.treeViewAdvTreeColumn1;
			this.albumImageControl.SizeMode = GalroNix.Drawing.ImageSizeMode.Zoom;
			// 
			// albumNameControl
			// 
			((IBindable)this.albumNameControl).BindingInfo.GetterPath = new GalroNix.Windows.Data.BindingPathInfo(StringTable.GetText12());
			this.albumNameControl.ParentColumn = 3;
			this.albumNameControl.ParentColumnView = this.treeViewAdvTreeColumn2;
			// 
			// albumItemsCountControl
			// 
			((IBindable)this.albumItemsCountControl).BindingInfo.GetterPath = new GalroNix.Windows.Data.BindingPathInfo(StringTable.GetText13());
			this.albumItemsCountControl.ParentColumn = 3;
			this.albumItemsCountControl.ParentColumnView = this.treeViewAdvTreeColumn3;
			// 
			// idLabel
			// 
			this.idLabel.AutoSize = true;
			this.idLabel.BackColor = System.Drawing.Color.Transparent;
			this.idLabel.Location = new System.Drawing.Point(32, 148);
			this.idLabel.Name = StringTable.GetText14();
			this.idLabel.Size = new System.Drawing.Size(41, 12);
			this.idLabel.TabIndex = 2;
			this.idLabel.Text = StringTable.GetText15();
			// 
			// editButton
			// 
			this.commandManager.SetCommandBinding(this.editButton, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, StringTable.GetText16()));
			this.editButton.Location = new System.Drawing.Point(426, 167);
			this.editButton.Name = StringTable.GetText17();
			this.editButton.Size = new System.Drawing.Size(111, 23);
			this.editButton.TabIndex = 6;
			this.editButton.Text = StringTable.GetText18();
			// 
			// deleteButton
			// 
			this.commandManager.SetCommandBinding(this.deleteButton, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, StringTable.GetText19()));
			this.deleteButton.Location = new System.Drawing.Point(426, 200);
			this.deleteButton.Name = StringTable.GetText20();
			this.deleteButton.Size = new System.Drawing.Size(111, 23);
			this.deleteButton.TabIndex = 8;
			this.deleteButton.Text = StringTable.GetText21();
			// 
			// imageSizeComboBox
			// 
			((System.Windows.Forms.Control)this.imageSizeComboBox).DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText22(), this.viewModelBindingSource, StringTable.GetText23(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.imageSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.imageSizeComboBox.FormattingEnabled = true;
			this.imageSizeComboBox.Location = new System.Drawing.Point(120, 106);
			this.imageSizeComboBox.Name = StringTable.GetText24();
			this.imageSizeComboBox.Size = new System.Drawing.Size(121, 20);
			this.imageSizeComboBox.TabIndex = 9;
			// 
			// viewLine
			// 
			((System.Windows.Forms.Control)this.viewLine).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.viewLine.Location = new System.Drawing.Point(33, 481);
			this.viewLine.Name = StringTable.GetText25();
			this.viewLine.Size = new System.Drawing.Size(504, 3);
			this.viewLine.TabIndex = 12;
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.commandManager.SetCommandBinding(this.okButton, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, StringTable.GetText26()));
			this.okButton.Location = new System.Drawing.Point(462, 503);
			this.okButton.Name = StringTable.GetText27();
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 11;
			// 
			// runPublishingAfterLoaderClosingCheckBox
			// 
			this.runPublishingAfterLoaderClosingCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.commandManager.SetCommandBinding(this.runPublishingAfterLoaderClosingCheckBox, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, StringTable.GetText28()));
			this.runPublishingAfterLoaderClosingCheckBox.Location = new System.Drawing.Point(368, 503);
			this.runPublishingAfterLoaderClosingCheckBox.Name = StringTable.GetText29();
			this.runPublishingAfterLoaderClosingCheckBox.Size = new System.Drawing.Size(75, 23);
			this.runPublishingAfterLoaderClosingCheckBox.TabIndex = 10;
			this.runPublishingAfterLoaderClosingCheckBox.Text = StringTable.GetText30();
			// 
			// createNewAlbumButton
			// 
			this.commandManager.SetCommandBinding(this.createNewAlbumButton, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, StringTable.GetText31()));
			this.createNewAlbumButton.Location = new System.Drawing.Point(307, 63);
			this.createNewAlbumButton.Name = StringTable.GetText32();
			this.createNewAlbumButton.Size = new System.Drawing.Size(110, 23);
			this.createNewAlbumButton.TabIndex = 16;
			this.createNewAlbumButton.Text = StringTable.GetText33();
			// 
			// userButton
			// 
			this.commandManager.SetCommandBinding(this.userButton, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, StringTable.GetText34()));
			this.userButton.Location = new System.Drawing.Point(427, 64);
			this.userButton.Name = StringTable.GetText35();
			this.userButton.Size = new System.Drawing.Size(110, 23);
			this.userButton.TabIndex = 15;
			this.userButton.Text = StringTable.GetText36();
			// 
			// idComboBox
			// 
			((System.Windows.Forms.Control)this.idComboBox).DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText22(), this.viewModelBindingSource, StringTable.GetText37(), true));
			((System.Windows.Forms.Control)this.idComboBox).DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText1(), this.viewModelBindingSource, StringTable.GetText38(), true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.idComboBox.FormattingEnabled = true;
			this.idComboBox.Location = new System.Drawing.Point(31, 66);
			this.idComboBox.Name = StringTable.GetText39();
			this.idComboBox.Size = new System.Drawing.Size(210, 20);
			this.idComboBox.TabIndex = 14;
			// 
			// userLabel
			// 
			this.userLabel.AutoSize = true;
			this.userLabel.BackColor = System.Drawing.Color.Transparent;
			this.userLabel.Location = new System.Drawing.Point(32, 51);
			this.userLabel.Name = StringTable.GetText40();
			this.userLabel.Size = new System.Drawing.Size(53, 12);
			this.userLabel.TabIndex = 13;
			this.userLabel.Text = StringTable.GetText41();
			// 
			// sizeOfImageLabel
			// 
			this.sizeOfImageLabel.AutoSize = true;
			this.sizeOfImageLabel.BackColor = System.Drawing.Color.Transparent;
			this.sizeOfImageLabel.Location = new System.Drawing.Point(32, 109);
			this.sizeOfImageLabel.Name = StringTable.GetText42();
			this.sizeOfImageLabel.Size = new System.Drawing.Size(71, 12);
			this.sizeOfImageLabel.TabIndex = 13;
			this.sizeOfImageLabel.Text = StringTable.GetText43();
			// 
			// AlbumPickerView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.ClientSize = new System.Drawing.Size(566, 549);
			this.Name = StringTable.GetText44();
			this.Text = StringTable.GetText45();
			((System.Windows.Forms.Control)this.contentPanel).ResumeLayout(false);
			((System.Windows.Forms.Control)this.contentPanel).PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.commandManager).EndInit();
			((System.ComponentModel.ISupportInitialize)this.viewModelBindingSource).EndInit();
			this.ResumeLayout(false);
		}
		
		private TreeViewColumn treeViewAdvTreeColumn1;
		private TreeViewColumn treeViewAdvTreeColumn2;
		private TreeViewColumn treeViewAdvTreeColumn3;
		private TreeImageControl albumImageControl;
		private TreeTextControl albumNameControl;
		private TreeTextControl albumItemsCountControl;
		private WLabel idLabel;
		private WLabel userLabel;
		private WLabel sizeOfImageLabel;
		private WStyleLine viewLine;
		private WCancelButton okButton;
		private TreeViewAdv albumTreeView;
		private WButton createNewAlbumButton;
		private WButton userButton;
		private WButton editButton;
		private WButton deleteButton;
		private WButton runPublishingAfterLoaderClosingCheckBox;
		private AlbumComboBox imageSizeComboBox;
		private WComboBox idComboBox;
		
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Returns null if the base view model is not an AlbumPickerViewModel, because it casts
		/// with as.
		/// </summary>
		public new AlbumPickerViewModel ViewModel {
			get { return base.ViewModel as AlbumPickerViewModel; }
			set { base.ViewModel = value; }
		}
		
		/// <summary>
		/// There is no null check, so an AlbumPickerViewModel must already be set before a resize
		/// reaches this handler.
		/// </summary>
		private void AlbumTreeViewResize(object sender, System.EventArgs e) {
			ViewModel.AlbumsWidthChanging();
		}
	}
}
