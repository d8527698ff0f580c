using Localization;

public partial class EffectEditorView : ViewModelControlBase {
		protected override void Dispose(bool disposing) {
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		void InitializeComponent() {
			this.ribbon = new GalroNix.Windows.Forms.Ribbons.Ribbon();
			this.mainTab = new __n4b3b72eb58af40c30dc7f42c.__n4b3b72eb58af40c30dc7f42c();
			this.skypeGroup = new __n68d4f5cb91cda68f01eceeb2.__n68d4f5cb91cda68f01eceeb2();
			this.skypeButton = new __nf5e3b6cd6b4bc6d28dfd153c.__nf5e3b6cd6b4bc6d28dfd153c();
			this.playerGroup = new __n68d4f5cb91cda68f01eceeb2.__n68d4f5cb91cda68f01eceeb2();
			this.openButton = new __nf5e3b6cd6b4bc6d28dfd153c.__nf5e3b6cd6b4bc6d28dfd153c();
			this.rewindButton = new __nf5e3b6cd6b4bc6d28dfd153c.__nf5e3b6cd6b4bc6d28dfd153c();
			this.playButton = new __nf5e3b6cd6b4bc6d28dfd153c.__nf5e3b6cd6b4bc6d28dfd153c();
			this.pauseButton = new __nf5e3b6cd6b4bc6d28dfd153c.__nf5e3b6cd6b4bc6d28dfd153c();
			this.stopButton = new __nf5e3b6cd6b4bc6d28dfd153c.__nf5e3b6cd6b4bc6d28dfd153c();
			this.playlistGroup = new __n68d4f5cb91cda68f01eceeb2.__n68d4f5cb91cda68f01eceeb2();
			this.addFilesButton = new __nf5e3b6cd6b4bc6d28dfd153c.__nf5e3b6cd6b4bc6d28dfd153c();
			this.removeButton = new __nf5e3b6cd6b4bc6d28dfd153c.__nf5e3b6cd6b4bc6d28dfd153c();
			this.moveUpButton = new __nf5e3b6cd6b4bc6d28dfd153c.__nf5e3b6cd6b4bc6d28dfd153c();
			this.moveDownButton = new __nf5e3b6cd6b4bc6d28dfd153c.__nf5e3b6cd6b4bc6d28dfd153c();
			this.infoGroup = new __n68d4f5cb91cda68f01eceeb2.__n68d4f5cb91cda68f01eceeb2();
			this.infoHostItem = new __nb08d1e2020e217bb35087372.__nb08d1e2020e217bb35087372();
			this.infoPanel = new __n7bb0bd7ec0774e1bac162299.__n7bb0bd7ec0774e1bac162299();
			this.infoTextBox = new System.Windows.Forms.RichTextBox();
			this.spareButton = new __nf5e3b6cd6b4bc6d28dfd153c.__nf5e3b6cd6b4bc6d28dfd153c();
			this.statusStrip = new __n6495fbc5b49c2eb418ef58b8.__n6495fbc5b49c2eb418ef58b8();
			((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
			this.infoPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// viewModelBindingSource
			// 
			this.viewModelBindingSource.DataSource = typeof(VoiceChangerViewModel);
			// 
			// ribbon
			// 
			this.ribbon.__n0a367e5a83ac084f8c1aa30c().__nd798245c0a5d553886d80194().Location = new System.Drawing.Point(0, 0);
			this.ribbon.__n0a367e5a83ac084f8c1aa30c().__nd798245c0a5d553886d80194().Name = StringResources.GetString149();
			this.ribbon.__n0a367e5a83ac084f8c1aa30c().__nd798245c0a5d553886d80194().Size = new System.Drawing.Size(527, 447);
			this.ribbon.__n0a367e5a83ac084f8c1aa30c().__nd798245c0a5d553886d80194().TabIndex = 0;
			this.ribbon.__ncb3f90a6b8c1e8affb237e3c((GalroNix.Windows.Forms.Ribbons.RibbonWindowMode)(0));
			this.ribbon.__nb7553e09af1cf6b1e3d5f237(false);
			this.ribbon.__nbf0b3bb950380de85ad10116(true);
			this.ribbon.Location = new System.Drawing.Point(0, 0);
			this.ribbon.Name = StringResources.GetString150();
			this.ribbon.__n2b752e7304b3708277893f78().Position = GalroNix.Windows.Forms.Ribbons.RibbonQuickAccessToolbarPosition.Below;
			((__nc67099769b3c5f565a78e967.__nc67099769b3c5f565a78e967)(this.ribbon.__n2b752e7304b3708277893f78())).Visible = false;
			this.ribbon.Size = new System.Drawing.Size(717, 115);
			this.ribbon.TabIndex = 0;
			this.ribbon.Tabs.Add(this.mainTab);
			this.ribbon.__ncdb775dca96d2acd94a16a05(6);
			// 
			// mainTab
			// 
			this.mainTab.Groups.Add(this.skypeGroup);
			this.mainTab.Groups.Add(this.playerGroup);
			this.mainTab.Groups.Add(this.playlistGroup);
			this.mainTab.Groups.Add(this.infoGroup);
			this.mainTab.Key = StringResources.GetString151();
			this.mainTab.Name = StringResources.GetString152();
			this.mainTab.Text = StringResources.GetString153();
			// 
			// skypeGroup
			// 
			this.skypeGroup.Items.Add(this.skypeButton);
			this.skypeGroup.Key = StringResources.GetString154();
			this.skypeGroup.Name = StringResources.GetString154();
			this.skypeGroup.Text = StringResources.GetString155();
			// 
			// skypeButton
			// 
			this.skypeButton.DataBindings.Add(new System.Windows.Forms.Binding(StringResources.GetString20(), this.viewModelBindingSource, StringResources.GetString21(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.skypeButton.__nffac0fcc79e06bf60939b690(true);
			this.skypeButton.Image = global::GalroNix.WeSkypeVoiceChanger.Presentation.Properties.Resources.Skype_32;
			this.skypeButton.Key = StringResources.GetString156();
			this.skypeButton.__n09b6d5115a015ae7b9c1574b((GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode)(4));
			this.skypeButton.__nb77192e73273fbc5e7a8d987((GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode)(3));
			this.skypeButton.Name = StringResources.GetString156();
			this.skypeButton.__n385c51ca7c1e009cf0c46f96(false);
			this.skypeButton.Text = StringResources.GetString24();
			this.skypeButton.__n9a469015afea6142e448f26d(true);
			// 
			// playerGroup
			// 
			this.playerGroup.Items.Add(this.openButton);
			this.playerGroup.Items.Add(this.rewindButton);
			this.playerGroup.Items.Add(this.playButton);
			this.playerGroup.Items.Add(this.pauseButton);
			this.playerGroup.Items.Add(this.stopButton);
			this.playerGroup.Key = StringResources.GetString154();
			this.playerGroup.__n861912f33865ec40653c052e(50);
			this.playerGroup.Name = StringResources.GetString154();
			this.playerGroup.Text = StringResources.GetString37();
			// 
			// openButton
			// 
			this.commandManager.__n69d7d92f17e9481b397d2189(this.openButton, new CommandBinding(this.viewModelBindingSource, StringResources.GetString26()));
			this.openButton.Image = global::GalroNix.WeSkypeVoiceChanger.Presentation.Properties.Resources.Open_32;
			this.openButton.Key = StringResources.GetString156();
			this.openButton.__n09b6d5115a015ae7b9c1574b((GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode)(4));
			this.openButton.__nb77192e73273fbc5e7a8d987((GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode)(3));
			this.openButton.Name = StringResources.GetString156();
			this.openButton.__n81f7308d51495c4fb8afe022(GalroNix.WeSkypeVoiceChanger.Presentation.Properties.Resources.Open_16);
			this.openButton.Text = StringResources.GetString157();
			// 
			// rewindButton
			// 
			this.commandManager.__n69d7d92f17e9481b397d2189(this.rewindButton, new CommandBinding(this.viewModelBindingSource, StringResources.GetString30()));
			this.rewindButton.Image = global::GalroNix.WeSkypeVoiceChanger.Presentation.Properties.Resources.Control_Rewind_32;
			this.rewindButton.Key = StringResources.GetString158();
			this.rewindButton.__n09b6d5115a015ae7b9c1574b((GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode)(4));
			this.rewindButton.__nb77192e73273fbc5e7a8d987((GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode)(3));
			this.rewindButton.Name = StringResources.GetString158();
			this.rewindButton.__n81f7308d51495c4fb8afe022(GalroNix.WeSkypeVoiceChanger.Presentation.Properties.Resources.Control_Rewind_16);
			this.rewindButton.Text = StringResources.GetString33();
			// 
			// playButton
			// 
			this.commandManager.__n69d7d92f17e9481b397d2189(this.playButton, new CommandBinding(this.viewModelBindingSource, StringResources.GetString34()));
			this.playButton.Image = global::GalroNix.WeSkypeVoiceChanger.Presentation.Properties.Resources.ControlPlay32;
			this.playButton.Key = StringResources.GetString159();
			this.playButton.__n09b6d5115a015ae7b9c1574b((GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode)(4));
			this.playButton.__nb77192e73273fbc5e7a8d987((GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode)(3));
			this.playButton.Name = StringResources.GetString159();
			this.playButton.__n81f7308d51495c4fb8afe022(GalroNix.WeSkypeVoiceChanger.Presentation.Properties.Resources.ControlPlay16);
			this.playButton.Text = StringResources.GetString37();
			// 
			// pauseButton
			// 
			this.commandManager.__n69d7d92f17e9481b397d2189(this.pauseButton, new CommandBinding(this.viewModelBindingSource, StringResources.GetString38()));
			this.pauseButton.Image = global::GalroNix.WeSkypeVoiceChanger.Presentation.Properties.Resources.Control_Pause_32;
			this.pauseButton.Key = StringResources.GetString160();
			this.pauseButton.__n09b6d5115a015ae7b9c1574b((GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode)(4));
			this.pauseButton.__nb77192e73273fbc5e7a8d987((GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode)(3));
			this.pauseButton.Name = StringResources.GetString160();
			this.pauseButton.__n81f7308d51495c4fb8afe022(global::GalroNix.WeSkypeVoiceChanger.Presentation.Properties.Resources.control_pause_blue);
			this.pauseButton.Text = StringResources.GetString41();
			// 
			// stopButton
			// 
			this.commandManager.__n69d7d92f17e9481b397d2189(this.stopButton, new CommandBinding(this.viewModelBindingSource, StringResources.GetString42()));
			this.stopButton.Image = global::GalroNix.WeSkypeVoiceChanger.Presentation.Properties.Resources.Stop_32;
			this.stopButton.Key = StringResources.GetString161();
			this.stopButton.__n09b6d5115a015ae7b9c1574b((GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode)(4));
			this.stopButton.__nb77192e73273fbc5e7a8d987((GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode)(3));
			this.stopButton.Name = StringResources.GetString161();
			this.stopButton.__n81f7308d51495c4fb8afe022(GalroNix.WeSkypeVoiceChanger.Presentation.Properties.Resources.Stop_16);
			this.stopButton.Text = StringResources.GetString45();
			// 
			// playlistGroup
			// 
			this.playlistGroup.__n2e46fdd7b273b6b14e72cb4e(System.Windows.Forms.HorizontalAlignment.Center);
			this.playlistGroup.Items.Add(this.addFilesButton);
			this.playlistGroup.Items.Add(this.removeButton);
			this.playlistGroup.Items.Add(this.moveUpButton);
			this.playlistGroup.Items.Add(this.moveDownButton);
			this.playlistGroup.Key = StringResources.GetString154();
			this.playlistGroup.Name = StringResources.GetString154();
			this.playlistGroup.Text = StringResources.GetString9();
			// 
			// addFilesButton
			// 
			this.commandManager.__n69d7d92f17e9481b397d2189(this.addFilesButton, new CommandBinding(this.viewModelBindingSource, StringResources.GetString47()));
			this.addFilesButton.Image = global::GalroNix.WeSkypeVoiceChanger.Presentation.Properties.Resources.AddFiles_32;
			this.addFilesButton.Key = StringResources.GetString156();
			this.addFilesButton.__n09b6d5115a015ae7b9c1574b((GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode)(4));
			this.addFilesButton.__nb77192e73273fbc5e7a8d987((GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode)(3));
			this.addFilesButton.Name = StringResources.GetString156();
			this.addFilesButton.__n81f7308d51495c4fb8afe022(GalroNix.WeSkypeVoiceChanger.Presentation.Properties.Resources.AddFiles_16);
			this.addFilesButton.Text = StringResources.GetString14();
			// 
			// removeButton
			// 
			this.commandManager.__n69d7d92f17e9481b397d2189(this.removeButton, new CommandBinding(this.viewModelBindingSource, StringResources.GetString50()));
			this.removeButton.Image = global::GalroNix.WeSkypeVoiceChanger.Presentation.Properties.Resources.Remove_32;
			this.removeButton.Key = StringResources.GetString158();
			this.removeButton.__n09b6d5115a015ae7b9c1574b((GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode)(4));
			this.removeButton.__nb77192e73273fbc5e7a8d987((GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode)(3));
			this.removeButton.Name = StringResources.GetString158();
			this.removeButton.__n81f7308d51495c4fb8afe022(GalroNix.WeSkypeVoiceChanger.Presentation.Properties.Resources.Remove_16);
			this.removeButton.Text = StringResources.GetString53();
			// 
			// moveUpButton
			// 
			this.commandManager.__n69d7d92f17e9481b397d2189(this.moveUpButton, new CommandBinding(this.viewModelBindingSource, StringResources.GetString54()));
			this.moveUpButton.Image = global::GalroNix.WeSkypeVoiceChanger.Presentation.Properties.Resources.MoveUp_32;
			this.moveUpButton.Key = StringResources.GetString159();
			this.moveUpButton.__n09b6d5115a015ae7b9c1574b((GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode)(4));
			this.moveUpButton.__nb77192e73273fbc5e7a8d987((GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode)(3));
			this.moveUpButton.Name = StringResources.GetString159();
			this.moveUpButton.__n81f7308d51495c4fb8afe022(GalroNix.WeSkypeVoiceChanger.Presentation.Properties.Resources.MoveUp_16);
			this.moveUpButton.Text = StringResources.GetString162();
			// 
			// moveDownButton
			// 
			this.commandManager.__n69d7d92f17e9481b397d2189(this.moveDownButton, new CommandBinding(this.viewModelBindingSource, StringResources.GetString58()));
			this.moveDownButton.Image = global::GalroNix.WeSkypeVoiceChanger.Presentation.Properties.Resources.MoveDown_32;
			this.moveDownButton.Key = StringResources.GetString160();
			this.moveDownButton.__n09b6d5115a015ae7b9c1574b((GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode)(4));
			this.moveDownButton.__nb77192e73273fbc5e7a8d987((GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode)(3));
			this.moveDownButton.Name = StringResources.GetString160();
			this.moveDownButton.__n81f7308d51495c4fb8afe022(GalroNix.WeSkypeVoiceChanger.Presentation.Properties.Resources.MoveDown_16);
			this.moveDownButton.Text = StringResources.GetString163();
			// 
			// infoGroup
			// 
			this.infoGroup.__n2e46fdd7b273b6b14e72cb4e(System.Windows.Forms.HorizontalAlignment.Right);
			this.infoGroup.Items.Add(this.infoHostItem);
			this.infoGroup.Key = StringResources.GetString154();
			this.infoGroup.Name = StringResources.GetString154();
			this.infoGroup.Text = StringResources.GetString164();
			// 
			// infoHostItem
			// 
			this.infoHostItem.__nd6dba0310f8e7785d32bdc5c(this.infoPanel);
			this.infoHostItem.Key = StringResources.GetString165();
			this.infoHostItem.Name = StringResources.GetString165();
			this.infoHostItem.Text = StringResources.GetString165();
			// 
			// infoPanel
			// 
			this.infoPanel.AutoSize = true;
			this.infoPanel.__n3dd98db1f6516ca0cccc5cbe(System.Drawing.Color.LightGray);
			this.infoPanel.Controls.Add(this.infoTextBox);
			this.infoPanel.Location = new System.Drawing.Point(304, 296);
			this.infoPanel.Name = StringResources.GetString166();
			this.infoPanel.Padding = new System.Windows.Forms.Padding(1);
			this.infoPanel.Size = new System.Drawing.Size(233, 83);
			this.infoPanel.TabIndex = 7;
			// 
			// infoTextBox
			// 
			this.infoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.infoTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.infoTextBox.Location = new System.Drawing.Point(1, 1);
			this.infoTextBox.Name = StringResources.GetString66();
			this.infoTextBox.Size = new System.Drawing.Size(231, 81);
			this.infoTextBox.TabIndex = 5;
			this.infoTextBox.Text = StringResources.GetString67();
			// 
			// spareButton
			// 
			this.spareButton.Key = StringResources.GetString158();
			this.spareButton.__n09b6d5115a015ae7b9c1574b((GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode)(4));
			this.spareButton.__nb77192e73273fbc5e7a8d987((GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode)(3));
			this.spareButton.Name = StringResources.GetString158();
			this.spareButton.Text = StringResources.GetString158();
			// 
			// statusStrip
			// 
			this.statusStrip.ForeColor = System.Drawing.Color.Black;
			this.statusStrip.Location = new System.Drawing.Point(0, 420);
			this.statusStrip.Name = StringResources.GetString167();
			this.statusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
			this.statusStrip.Size = new System.Drawing.Size(717, 22);
			this.statusStrip.TabIndex = 6;
			this.statusStrip.Text = StringResources.GetString167();
			// 
			// EffectEditorView
			// 
			this.__ncf0ae76860f20b9f10243440(new System.Drawing.SizeF(6F, 13F));
			this.__n12cf346db4a84fe349749db6(System.Windows.Forms.AutoScaleMode.Font);
			this.Controls.Add(this.infoPanel);
			this.Controls.Add(this.statusStrip);
			this.Controls.Add(this.ribbon);
			this.Name = StringResources.GetString168();
			this.Size = new System.Drawing.Size(717, 442);
			this.Text = StringResources.GetString168();
			((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
			this.infoPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.ComponentModel.IContainer components = null;
		private GalroNix.Windows.Forms.Ribbons.Ribbon ribbon;
		private __n4b3b72eb58af40c30dc7f42c.__n4b3b72eb58af40c30dc7f42c mainTab;
		private __n68d4f5cb91cda68f01eceeb2.__n68d4f5cb91cda68f01eceeb2 skypeGroup;
		private __nf5e3b6cd6b4bc6d28dfd153c.__nf5e3b6cd6b4bc6d28dfd153c skypeButton;
		private __n68d4f5cb91cda68f01eceeb2.__n68d4f5cb91cda68f01eceeb2 playerGroup;
		private __nf5e3b6cd6b4bc6d28dfd153c.__nf5e3b6cd6b4bc6d28dfd153c openButton;
		private __nf5e3b6cd6b4bc6d28dfd153c.__nf5e3b6cd6b4bc6d28dfd153c rewindButton;
		private __nf5e3b6cd6b4bc6d28dfd153c.__nf5e3b6cd6b4bc6d28dfd153c playButton;
		private __nf5e3b6cd6b4bc6d28dfd153c.__nf5e3b6cd6b4bc6d28dfd153c pauseButton;
		private __nf5e3b6cd6b4bc6d28dfd153c.__nf5e3b6cd6b4bc6d28dfd153c stopButton;
		private __n68d4f5cb91cda68f01eceeb2.__n68d4f5cb91cda68f01eceeb2 playlistGroup;
		private __nf5e3b6cd6b4bc6d28dfd153c.__nf5e3b6cd6b4bc6d28dfd153c addFilesButton;
		private __nf5e3b6cd6b4bc6d28dfd153c.__nf5e3b6cd6b4bc6d28dfd153c removeButton;
		private __nf5e3b6cd6b4bc6d28dfd153c.__nf5e3b6cd6b4bc6d28dfd153c moveUpButton;
		private __nf5e3b6cd6b4bc6d28dfd153c.__nf5e3b6cd6b4bc6d28dfd153c moveDownButton;
		private __n68d4f5cb91cda68f01eceeb2.__n68d4f5cb91cda68f01eceeb2 infoGroup;
		private __nb08d1e2020e217bb35087372.__nb08d1e2020e217bb35087372 infoHostItem;
		private __n7bb0bd7ec0774e1bac162299.__n7bb0bd7ec0774e1bac162299 infoPanel;
		private System.Windows.Forms.RichTextBox infoTextBox;
		private __nf5e3b6cd6b4bc6d28dfd153c.__nf5e3b6cd6b4bc6d28dfd153c spareButton;
		private __n6495fbc5b49c2eb418ef58b8.__n6495fbc5b49c2eb418ef58b8 statusStrip;
}
