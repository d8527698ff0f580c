namespace App.ViewHosts
{
	partial class ContextMenuHost
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.menuStripHost = new ly.CommandContextMenuStrip(this.components);
			this.commandBar = new __n68956b5f0c7387487fe46529.CommandToolStrip();
			((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// menuStripHost
			// 
			this.menuStripHost.SetCommandManager(this.commandManager);
			this.menuStripHost.DataSource = this.viewModelBindingSource;
			this.menuStripHost.Name = a.ResourceStrings.ContextMenuName();
			this.menuStripHost.Size = new System.Drawing.Size(173, 246);
			// 
			// commandBar
			// 
			this.commandBar.SetCommandManager(this.commandManager);
			this.commandBar.DataSource = this.viewModelBindingSource;
			this.commandBar.Location = new System.Drawing.Point(0, 0);
			this.commandBar.Name = a.ResourceStrings.CommandBarName();
			this.commandBar.Size = new System.Drawing.Size(273, 25);
			this.commandBar.TabIndex = 4;
			this.commandBar.Text = a.ResourceStrings.CommandBarName();
			// 
			// ContextMenuHost
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.Controls.Add(this.commandBar);
			this.Name = a.ResourceStrings.ContextMenuHostName();
			this.Size = new System.Drawing.Size(273, 49);
			((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private ly.CommandContextMenuStrip menuStripHost;
		private __n68956b5f0c7387487fe46529.CommandToolStrip commandBar;
	}
}
