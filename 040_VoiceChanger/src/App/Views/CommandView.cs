/*
 * Lays out a toolbar of image buttons, each bound through the command manager to a named command
 * on a VoiceChangerViewModel, beside a status text box.
 */
using System.Windows.Forms;
using Localization;

namespace App.Views
{
  public partial class CommandView : ViewModelControlBase
  {
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommandView));
      this.toolStrip1 = new CommandToolStrip();
      this.toolbarButton1 = new CommandButton();
      this.toolStripSeparator1 = new CommandSeparator();
      this.spinUp = new CommandButton();
      this.spinDown = new CommandButton();
      this.sopranoize = new CommandButton();
      this.freakInside = new CommandButton();
      this.teen = new CommandButton();
      this.toolStripSeparator2 = new CommandSeparator();
      this.townify = new CommandButton();
      this.robotize = new CommandButton();
      this.siri = new CommandButton();
      this.replaySound = new CommandButton();
      this.pstn = new CommandButton();
      this.statusBox = new System.Windows.Forms.RichTextBox();
      ((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
      this.toolStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // viewModelBindingSource
      // 
      this.viewModelBindingSource.DataSource = typeof(VoiceChangerViewModel);
      // 
      // toolStrip1
      // 
      this.toolStrip1.AutoSize = false;
      this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbarButton1,
            this.toolStripSeparator1,
            this.spinUp,
            this.spinDown,
            this.sopranoize,
            this.freakInside,
            this.teen,
            this.toolStripSeparator2,
            this.townify,
            this.robotize,
            this.siri,
            this.replaySound,
            this.pstn});
      this.toolStrip1.Location = new System.Drawing.Point(0, 0);
      this.toolStrip1.Name = StringResources.GetString19();
      this.toolStrip1.Size = new System.Drawing.Size(717, 58);
      this.toolStrip1.TabIndex = 4;
      this.toolStrip1.Text = StringResources.GetString19();
      // 
      // toolbarButton1
      // 
      this.toolbarButton1.DataBindings.Add(new System.Windows.Forms.Binding(StringResources.GetString20(), this.viewModelBindingSource, StringResources.GetString21(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.toolbarButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolbarButton1.Image = ((System.Drawing.Image)(resources.GetObject(StringResources.GetString22())));
      this.toolbarButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolbarButton1.Name = StringResources.GetString23();
      this.toolbarButton1.Size = new System.Drawing.Size(36, 55);
      this.toolbarButton1.Text = StringResources.GetString24();
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = StringResources.GetString25();
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 58);
      // 
      // spinUp
      // 
      this.commandManager.SetExecuteCommand(this.spinUp, new CommandBinding(this.viewModelBindingSource, StringResources.GetString26()));
      this.spinUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.spinUp.Image = ((System.Drawing.Image)(resources.GetObject(StringResources.GetString27())));
      this.spinUp.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.spinUp.Name = StringResources.GetString28();
      this.spinUp.Size = new System.Drawing.Size(36, 55);
      this.spinUp.Text = StringResources.GetString29();
      // 
      // spinDown
      // 
      this.commandManager.SetExecuteCommand(this.spinDown, new CommandBinding(this.viewModelBindingSource, StringResources.GetString30()));
      this.spinDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.spinDown.Image = ((System.Drawing.Image)(resources.GetObject(StringResources.GetString31())));
      this.spinDown.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.spinDown.Name = StringResources.GetString32();
      this.spinDown.Size = new System.Drawing.Size(36, 55);
      this.spinDown.Text = StringResources.GetString33();
      // 
      // sopranoize
      // 
      this.commandManager.SetExecuteCommand(this.sopranoize, new CommandBinding(this.viewModelBindingSource, StringResources.GetString34()));
      this.sopranoize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.sopranoize.Image = ((System.Drawing.Image)(resources.GetObject(StringResources.GetString35())));
      this.sopranoize.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.sopranoize.Name = StringResources.GetString36();
      this.sopranoize.Size = new System.Drawing.Size(36, 55);
      this.sopranoize.Text = StringResources.GetString37();
      // 
      // freakInside
      // 
      this.commandManager.SetExecuteCommand(this.freakInside, new CommandBinding(this.viewModelBindingSource, StringResources.GetString38()));
      this.freakInside.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.freakInside.Image = ((System.Drawing.Image)(resources.GetObject(StringResources.GetString39())));
      this.freakInside.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.freakInside.Name = StringResources.GetString40();
      this.freakInside.Size = new System.Drawing.Size(36, 55);
      this.freakInside.Text = StringResources.GetString41();
      // 
      // teen
      // 
      this.commandManager.SetExecuteCommand(this.teen, new CommandBinding(this.viewModelBindingSource, StringResources.GetString42()));
      this.teen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.teen.Image = ((System.Drawing.Image)(resources.GetObject(StringResources.GetString43())));
      this.teen.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.teen.Name = StringResources.GetString44();
      this.teen.Size = new System.Drawing.Size(36, 55);
      this.teen.Text = StringResources.GetString45();
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = StringResources.GetString46();
      this.toolStripSeparator2.Size = new System.Drawing.Size(6, 58);
      // 
      // townify
      // 
      this.commandManager.SetExecuteCommand(this.townify, new CommandBinding(this.viewModelBindingSource, StringResources.GetString47()));
      this.townify.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.townify.Image = ((System.Drawing.Image)(resources.GetObject(StringResources.GetString48())));
      this.townify.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.townify.Name = StringResources.GetString49();
      this.townify.Size = new System.Drawing.Size(36, 55);
      this.townify.Text = StringResources.GetString14();
      // 
      // robotize
      // 
      this.commandManager.SetExecuteCommand(this.robotize, new CommandBinding(this.viewModelBindingSource, StringResources.GetString50()));
      this.robotize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.robotize.Image = ((System.Drawing.Image)(resources.GetObject(StringResources.GetString51())));
      this.robotize.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.robotize.Name = StringResources.GetString52();
      this.robotize.Size = new System.Drawing.Size(36, 55);
      this.robotize.Text = StringResources.GetString53();
      // 
      // siri
      // 
      this.commandManager.SetExecuteCommand(this.siri, new CommandBinding(this.viewModelBindingSource, StringResources.GetString54()));
      this.siri.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.siri.Image = ((System.Drawing.Image)(resources.GetObject(StringResources.GetString55())));
      this.siri.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.siri.Name = StringResources.GetString56();
      this.siri.Size = new System.Drawing.Size(36, 55);
      this.siri.Text = StringResources.GetString57();
      // 
      // replaySound
      // 
      this.commandManager.SetExecuteCommand(this.replaySound, new CommandBinding(this.viewModelBindingSource, StringResources.GetString58()));
      this.replaySound.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.replaySound.Image = ((System.Drawing.Image)(resources.GetObject(StringResources.GetString59())));
      this.replaySound.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.replaySound.Name = StringResources.GetString60();
      this.replaySound.Size = new System.Drawing.Size(36, 55);
      this.replaySound.Text = StringResources.GetString61();
      // 
      // pstn
      // 
      this.commandManager.SetExecuteCommand(this.pstn, new CommandBinding(this.viewModelBindingSource, StringResources.GetString62()));
      this.pstn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.pstn.Image = ((System.Drawing.Image)(resources.GetObject(StringResources.GetString63())));
      this.pstn.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.pstn.Name = StringResources.GetString64();
      this.pstn.Size = new System.Drawing.Size(36, 55);
      this.pstn.Text = StringResources.GetString65();
      this.pstn.Visible = false;
      // 
      // statusBox
      // 
      this.statusBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.statusBox.Location = new System.Drawing.Point(387, 2);
      this.statusBox.Name = StringResources.GetString66();
      this.statusBox.Size = new System.Drawing.Size(320, 51);
      this.statusBox.TabIndex = 5;
      this.statusBox.Text = StringResources.GetString67();
      // 
      // CommandView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.statusBox);
      this.Controls.Add(this.toolStrip1);
      this.Name = StringResources.GetString68();
      this.Size = new System.Drawing.Size(717, 442);
      this.Text = StringResources.GetString68();
      ((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.ResumeLayout(false);

		}

		public CommandView()
		{
			InitializeComponent();
      // Runs after InitializeComponent, so the button it already hid is taken off the toolbar
      // entirely.
      this.toolStrip1.Items.Remove(this.pstn);
		}

    public new VoiceChangerViewModel ViewModel
    {
      // Returns null when the base view model is unset or is not a VoiceChangerViewModel.
      get { return base.ViewModel as VoiceChangerViewModel; }
      set { base.ViewModel = value; }
    }
	}
	
}
