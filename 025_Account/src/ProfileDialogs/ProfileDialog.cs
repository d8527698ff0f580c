/*
 * Dialog form for picking a profile, built on ItemListForm. It swaps the binding source to
 * ConfirmViewModel and adds dialog OK and Cancel buttons to the inherited button panel.
 */
namespace ProfileDialogs;

using Confirm;
using ItemListViews;

public partial class ProfileDialog : ItemListForm {
    protected override void Dispose(bool disposing) {
        if (disposing && (this.components != null)) {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        this.dialogOKButton = new global::GalroNix.Windows.Forms.WOKButton();
        this.dialogCancelButton = new global::GalroNix.Windows.Forms.WCancelButton();
        this.commandsFlowLayoutPanel.SuspendLayout();
        ((global::System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
        this.SuspendLayout();
        // 
        // viewModelBindingSource
        // 
        this.viewModelBindingSource.DataSource = typeof(ConfirmViewModel);
        // 
        // commandsFlowLayoutPanel
        // 
        this.commandsFlowLayoutPanel.Controls.Add(this.dialogCancelButton);
        this.commandsFlowLayoutPanel.Controls.Add(this.dialogOKButton);
        this.commandsFlowLayoutPanel.Controls.SetChildIndex(this.commandCancel, 0);
        this.commandsFlowLayoutPanel.Controls.SetChildIndex(this.commandOK, 0);
        this.commandsFlowLayoutPanel.Controls.SetChildIndex(this.dialogOKButton, 0);
        this.commandsFlowLayoutPanel.Controls.SetChildIndex(this.dialogCancelButton, 0);
        // 
        // dialogOKButton
        // 
        this.commandManager.SetCommandBinding(this.dialogOKButton, new global::GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, global::Support.StringTable.OkDialogCommandBinding()));
        this.dialogOKButton.Location = new global::System.Drawing.Point(124, 3);
        this.dialogOKButton.Name = global::Support.StringTable.OkDialogButtonName();
        this.dialogOKButton.Size = new global::System.Drawing.Size(75, 23);
        this.dialogOKButton.TabIndex = 19;
        // 
        // dialogCancelButton
        // 
        this.commandManager.SetCommandBinding(this.dialogCancelButton, new global::GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, global::Support.StringTable.CancelDialogCommandBinding()));
        this.dialogCancelButton.Location = new global::System.Drawing.Point(205, 3);
        this.dialogCancelButton.Name = global::Support.StringTable.CancelDialogButtonName();
        this.dialogCancelButton.Size = new global::System.Drawing.Size(75, 23);
        this.dialogCancelButton.TabIndex = 19;
        // 
        // ProfileDialog
        // 
        this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new global::System.Drawing.Size(730, 520);
        this.Name = global::Support.StringTable.DialogName();
        this.Text = global::Support.StringTable.DialogTitle();
        this.commandsFlowLayoutPanel.ResumeLayout(false);
        ((global::System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// The base constructor lays out the inherited controls first, so this InitializeComponent can
    /// then add to the existing button panel.
    /// </summary>
    public ProfileDialog() : base((SettingsBase)global::GalroNix.WeBoxNet.Presentation.Properties.Settings.Default) {
        InitializeComponent();
    }

    public new ConfirmViewModel ViewModel { get => base.ViewModel as ConfirmViewModel; set => base.ViewModel = value; }
}
