namespace GalroNix.Windows.Forms.Ribbons.QuickAccessToolbar
{
	partial class QuickAccessToolbarDropDownItemsDesigner
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ribbonItemsComponent1 = new RibbonItemsComponent();
			this.ribbonSeparatorCustomizeQuickAccessToolbar = new RibbonSeparator();
			this.ribbonSeparator1 = new RibbonSeparator();
			this.ribbonButtonMoreCommands = new RibbonButton();
			this.ribbonButtonShowBelowTheRibbon = new RibbonButton();
			this.ribbonButtonShowAboveTheRibbon = new RibbonButton();
			this.ribbonButtonShowBelowTheRibbon2 = new RibbonButton();
			this.ribbonButtonShowAboveTheRibbon2 = new RibbonButton();
			this.ribbonButtonToolbarPosition = new RibbonButton();
			this.ribbonButtonAboveRibbon = new RibbonButton();
			this.ribbonButtonBelowRibbon = new RibbonButton();
			this.ribbonButtonRightRibbon = new RibbonButton();
			this.ribbonButtonShowGroups = new RibbonButton();
			this.ribbonSeparator2 = new RibbonSeparator();
			this.ribbonButtonMinimizeTheRibbon = new RibbonButton();
			this.qatDropDownItemContextMenu = new RibbonContextMenuComponent();
			this.ribbonSeparatorQuickAccessToolbar = new RibbonSeparator();
			this.ribbonButtonRemoveFromQuickAccessToolbar = new RibbonButton();
			this.ribbonSeparator3 = new RibbonSeparator();
			this.ribbonSeparator4 = new RibbonSeparator();
			this.ribbonButtonMinimizeTheRibbon2 = new RibbonButton();
			this.SuspendLayout();
			// 
			// ribbonItemsComponent1
			// 
			this.ribbonItemsComponent1.Items.Add(this.ribbonSeparatorCustomizeQuickAccessToolbar);
			this.ribbonItemsComponent1.Items.Add(this.ribbonSeparator1);
			this.ribbonItemsComponent1.Items.Add(this.ribbonButtonMoreCommands);
			this.ribbonItemsComponent1.Items.Add(this.ribbonButtonShowBelowTheRibbon);
			this.ribbonItemsComponent1.Items.Add(this.ribbonButtonShowAboveTheRibbon);
			this.ribbonItemsComponent1.Items.Add(this.ribbonButtonToolbarPosition);
			this.ribbonItemsComponent1.Items.Add(this.ribbonButtonShowGroups);
			this.ribbonItemsComponent1.Items.Add(this.ribbonSeparator2);
			this.ribbonItemsComponent1.Items.Add(this.ribbonButtonMinimizeTheRibbon);
			this.ribbonItemsComponent1.Tag = null;
			// 
			// ribbonSeparatorCustomizeQuickAccessToolbar
			// 
			this.ribbonSeparatorCustomizeQuickAccessToolbar.Text = "Customize Quick Access Toolbar";
			// 
			// ribbonButtonMoreCommands
			// 
			this.ribbonButtonMoreCommands.Name = "ribbonButtonMoreCommands";
			this.ribbonButtonMoreCommands.Text = "&More Commands...";
			this.ribbonButtonMoreCommands.Click += new System.EventHandler(this.ribbonButtonMoreCommands_Click);
			// 
			// ribbonButtonShowBelowTheRibbon
			// 
			this.ribbonButtonShowBelowTheRibbon.Text = "&Show Below the Ribbon";
			this.ribbonButtonShowBelowTheRibbon.Click += new System.EventHandler(this.ribbonButtonShowBelowTheRibbon_Click);
			// 
			// ribbonButtonShowAboveTheRibbon
			// 
			this.ribbonButtonShowAboveTheRibbon.Text = "&Show Above the Ribbon";
			this.ribbonButtonShowAboveTheRibbon.Click += new System.EventHandler(this.ribbonButtonShowAboveTheRibbon_Click);
			// 
			// ribbonButtonToolbarPosition
			// 
			this.ribbonButtonToolbarPosition.DropDownItems.Add(this.ribbonButtonAboveRibbon);
			this.ribbonButtonToolbarPosition.DropDownItems.Add(this.ribbonButtonBelowRibbon);
			this.ribbonButtonToolbarPosition.DropDownItems.Add(this.ribbonButtonRightRibbon);
			this.ribbonButtonToolbarPosition.Style = RibbonButtonStyle.DropDown;
			this.ribbonButtonToolbarPosition.Text = "Toolbar Position";
			// 
			// ribbonButtonAboveRibbon
			// 
			this.ribbonButtonAboveRibbon.Tag = RibbonQuickAccessToolbarPosition.Top;
			this.ribbonButtonAboveRibbon.Text = "Above Ribbon";
			this.ribbonButtonAboveRibbon.Click += new System.EventHandler(this.ribbonButtonToolbarPositionItem_Click);
			// 
			// ribbonButtonBelowRibbon
			// 
			this.ribbonButtonBelowRibbon.Tag = RibbonQuickAccessToolbarPosition.Bottom;
			this.ribbonButtonBelowRibbon.Text = "Below Ribbon";
			this.ribbonButtonBelowRibbon.Click += new System.EventHandler(this.ribbonButtonToolbarPositionItem_Click);
			// 
			// ribbonButtonRightRibbon
			// 
			this.ribbonButtonRightRibbon.Tag = RibbonQuickAccessToolbarPosition.TabStrip;
			this.ribbonButtonRightRibbon.Text = "Right Ribbon";
			this.ribbonButtonRightRibbon.Click += new System.EventHandler(this.ribbonButtonToolbarPositionItem_Click);
			// 
			// ribbonButtonShowGroups
			// 
			this.ribbonButtonShowGroups.Style = RibbonButtonStyle.DropDown;
			this.ribbonButtonShowGroups.Text = "Show Groups on Toolbar";
			// 
			// ribbonButtonMinimizeTheRibbon
			// 
			this.ribbonButtonMinimizeTheRibbon.CheckOnClick = true;
			this.ribbonButtonMinimizeTheRibbon.Text = "Mi&nimize the Ribbon";
			this.ribbonButtonMinimizeTheRibbon.Click += new System.EventHandler(this.ribbonButtonMinimizeTheRibbon_Click);
			// 
			// qatDropDownItemContextMenu
			// 
			this.qatDropDownItemContextMenu.Items.Add(this.ribbonSeparatorQuickAccessToolbar);
			this.qatDropDownItemContextMenu.Items.Add(this.ribbonButtonRemoveFromQuickAccessToolbar);
			this.qatDropDownItemContextMenu.Items.Add(this.ribbonSeparator3);
			this.qatDropDownItemContextMenu.Items.Add(this.ribbonButtonShowBelowTheRibbon2);
			this.qatDropDownItemContextMenu.Items.Add(this.ribbonButtonShowAboveTheRibbon2);
			this.qatDropDownItemContextMenu.Items.Add(this.ribbonSeparator4);
			this.qatDropDownItemContextMenu.Items.Add(this.ribbonButtonMinimizeTheRibbon2);
			this.qatDropDownItemContextMenu.Ribbon = null;
			// 
			// ribbonButtonShowBelowTheRibbon2
			// 
			this.ribbonButtonShowBelowTheRibbon2.Text = "&Show Below the Ribbon";
			this.ribbonButtonShowBelowTheRibbon2.Click += new System.EventHandler(this.ribbonButtonShowBelowTheRibbon_Click);
			// 
			// ribbonButtonShowAboveTheRibbon2
			// 
			this.ribbonButtonShowAboveTheRibbon2.Text = "&Show Above the Ribbon";
			this.ribbonButtonShowAboveTheRibbon2.Click += new System.EventHandler(this.ribbonButtonShowAboveTheRibbon_Click);
			// 
			// ribbonSeparatorQuickAccessToolbar
			// 
			this.ribbonSeparatorQuickAccessToolbar.Text = "Quick Access Toolbar";
			// 
			// ribbonButtonRemoveFromQuickAccessToolbar
			// 
			this.ribbonButtonRemoveFromQuickAccessToolbar.Name = "ribbonButtonRemoveFromQuickAccessToolbar";
			this.ribbonButtonRemoveFromQuickAccessToolbar.Text = "&Remove from Quick Access Toolbar";
			this.ribbonButtonRemoveFromQuickAccessToolbar.Click += new System.EventHandler(this.ribbonButtonRemoveFromQuickAccessToolbar2_Click);
			// 
			// ribbonButtonMinimizeTheRibbon2
			// 
			this.ribbonButtonMinimizeTheRibbon2.CheckOnClick = true;
			this.ribbonButtonMinimizeTheRibbon2.Text = "Mi&nimize the Ribbon";
			this.ribbonButtonMinimizeTheRibbon2.Click += new System.EventHandler(this.ribbonButtonMinimizeTheRibbon_Click);
			// 
			// QuickAccessToolbarDropDownItemsDesigner
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "QuickAccessToolbarDropDownItemsDesigner";
			this.Size = new System.Drawing.Size(150, 163);
			this.ResumeLayout(false);

		}

		#endregion

		private RibbonSeparator ribbonSeparatorCustomizeQuickAccessToolbar;
		private RibbonSeparator ribbonSeparator1;
		private RibbonButton ribbonButtonMoreCommands;
		private RibbonButton ribbonButtonShowBelowTheRibbon;
		private RibbonButton ribbonButtonShowAboveTheRibbon;
		private RibbonButton ribbonButtonShowBelowTheRibbon2;
		private RibbonButton ribbonButtonShowAboveTheRibbon2;
		private RibbonSeparator ribbonSeparator2;
		private RibbonButton ribbonButtonMinimizeTheRibbon;

		/// <summary>
		/// Gets the <see cref="RibbonItemsComponent" />.
		/// </summary>
		protected internal RibbonItemsComponent ribbonItemsComponent1;
		private RibbonButton ribbonButtonToolbarPosition;
		private RibbonButton ribbonButtonAboveRibbon;
		private RibbonButton ribbonButtonBelowRibbon;
		private RibbonButton ribbonButtonRightRibbon;

		/// <summary>
		/// Gets the <see cref="ribbonButtonShowGroups" />.
		/// </summary>
		protected internal RibbonButton ribbonButtonShowGroups;

		/// <summary>
		/// Gets the <see cref="RibbonContextMenuComponent" />.
		/// </summary>
		protected internal RibbonContextMenuComponent qatDropDownItemContextMenu;
		private RibbonSeparator ribbonSeparatorQuickAccessToolbar;
		private RibbonButton ribbonButtonRemoveFromQuickAccessToolbar;
		private RibbonSeparator ribbonSeparator3;
		private RibbonSeparator ribbonSeparator4;
		private RibbonButton ribbonButtonMinimizeTheRibbon2;
	}
}
