namespace GalroNix.Windows.Forms.Ribbons
{
	using GalroNix.Windows.Forms.Ribbons.Properties;

	partial class RibbonGalleryCommandDesigner
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private RibbonContextMenuComponent groupContextMenu;
		private RibbonSeparator ribbonSeparatorGallery;
		private RibbonButton ribbonButtonCollapseAll;
		private RibbonButton ribbonButtonExpandAll;
		private RibbonButton ribbonButtonAutoCollapse;
		private RibbonSeparator ribbonSeparator2;
		private RibbonSeparator ribbonSeparatorFilters;
		private RibbonButton ribbonButtonAll;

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
			this.groupContextMenu = new RibbonContextMenuComponent();
			this.ribbonSeparatorGallery = new RibbonSeparator();
			this.ribbonButtonCollapseAll = new RibbonButton();
			this.ribbonButtonExpandAll = new RibbonButton();
			this.ribbonSeparator2 = new RibbonSeparator();
			this.ribbonButtonAutoCollapse = new RibbonButton();
			this.ribbonSeparatorFilters = new RibbonSeparator();
			this.ribbonButtonAll = new RibbonButton();
			this.SuspendLayout();
			// 
			// groupContextMenu
			// 
			this.groupContextMenu.Items.Add(this.ribbonSeparatorGallery);
			this.groupContextMenu.Items.Add(this.ribbonButtonCollapseAll);
			this.groupContextMenu.Items.Add(this.ribbonButtonExpandAll);
			this.groupContextMenu.Items.Add(this.ribbonSeparator2);
			this.groupContextMenu.Items.Add(this.ribbonButtonAutoCollapse);
			this.groupContextMenu.Items.Add(this.ribbonSeparatorFilters);
			this.groupContextMenu.Items.Add(this.ribbonButtonAll);
			this.groupContextMenu.Ribbon = null;
			this.groupContextMenu.Tag = null;
			// 
			// ribbonSeparatorGallery
			// 
			this.ribbonSeparatorGallery.Text = "Gallery";
			// 
			// ribbonButtonCollapseAll
			// 
			this.ribbonButtonCollapseAll.Name = "ribbonButtonCollapseAll";
			this.ribbonButtonCollapseAll.Text = "&Collapse All";
			this.ribbonButtonCollapseAll.ToolTipDescription = "Collapse All Groups";
			this.ribbonButtonCollapseAll.Click += new System.EventHandler(this.ribbonButtonCollapseAll_Click);
			// 
			// ribbonButtonExpandAll
			// 
			this.ribbonButtonExpandAll.Name = "ribbonButtonExpandAll";
			this.ribbonButtonExpandAll.Text = "&Expand All";
			this.ribbonButtonExpandAll.ToolTipDescription = "Expand All Groups";
			this.ribbonButtonExpandAll.Click += new System.EventHandler(this.ribbonButtonExpandAll_Click);
			// 
			// ribbonButtonAutoCollapse
			// 
			this.ribbonButtonAutoCollapse.CheckOnClick = true;
			this.ribbonButtonAutoCollapse.Text = "&Auto Collapse the Gallery";
			this.ribbonButtonAutoCollapse.ToolTipDescription = "Auto Collapse Groups";
			this.ribbonButtonAutoCollapse.Click += new System.EventHandler(this.ribbonButtonAutoCollapse_Click);
			// 
			// ribbonSeparatorFilters
			// 
			this.ribbonSeparatorFilters.Text = "Filters";
			// 
			// ribbonButtonAll
			// 
			this.ribbonButtonAll.Text = "All";
			this.ribbonButtonAll.ToolTipDescription = "Show All Groups";
			this.ribbonButtonAll.Click += new System.EventHandler(this.ribbonButtonAll_Click);
			// 
			// RibbonGalleryCommandDesigner
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "RibbonGalleryCommandDesigner";
			this.ResumeLayout(false);

		}

		#endregion

	}
}
