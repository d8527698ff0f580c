/*
 * Main form that shows a listing of folder and profile items on the left and the selected item's
 * details on the right. Its list, hint and command controls are visible only while the account
 * service reports a logged-in session. On load it registers with the shared EventService, takes
 * the service from SessionContext.Current and passes it to the listing. Designer code binds the OK
 * and Cancel buttons to commands on a LogoutViewModel.
 */
namespace ItemListViews;

using System;
using Logout;

public partial class ItemListForm : ViewFormBase {
    public ItemListForm() {
        InitializeComponent();
    }

    protected override void OnLoad(EventArgs e) {
        base.OnLoad(e);

        // The services are wired after base.OnLoad, so OnFormLoad may run while Service is still
        // null.
        InitializeServices();
    }

    private void InitializeServices() {
        global::GalroNix.Framework.DefaultObject<EventService>.Default.RegisterHandler(new EventHandler(this.OnServiceEvent));

        // The current session object is cast to IAccountService, which throws if it does not
        // implement that interface.
        base.Service = (IAccountService)SessionContext.Current;

        // The listing uses the same service instance as the form.
        this.listing.Service = base.Service;
    }

    public ItemListForm(SettingsBase settings) : base(settings) {
        InitializeComponent();
    }

    /// <summary>
    /// This handler is registered with EventService in InitializeServices.
    /// </summary>
    private void OnServiceEvent(object? sender, EventArgs e) {

    }

    ///  
    /// <summary>
    ///   处理网格视图选项点击
    /// </summary>
    private void OnListingSelection(object? sender, SelectionEventArgs e) {
        // Folders and profiles are both shown in the detail panel as ListItem. Any other selection
        // leaves the panel unchanged.
        if (e.SelectedItem is FolderItem group) {
            this.registryPanel.ShowItem((ListItem)group);
        } else if (e.SelectedItem is ProfileItem workspace) {
            this.registryPanel.ShowItem((ListItem)workspace);
        }
    }

    ///  
    /// <summary>
    ///   改变可视化状态
    /// </summary>
    protected override void UpdateLoginState() {
        base.UpdateLoginState();

        // After the base update, the controls follow the login state: shown when logged in, hidden
        // otherwise.
        if(base.Service.IsLoggedIn) {
            this.SetControlsVisible(true);
        } else {
            this.SetControlsVisible(false);
        }
    }

    ///  
    /// <summary>
    ///   显示或隐藏控件
    /// </summary>
    private void SetControlsVisible(bool visible) {
        this.groupBoxLeft.Visible = visible;
        this.groupBoxRight.Visible = visible;
        this.labelHint.Visible = visible;
        this.commandsFlowLayoutPanel.Visible = visible;
        this.listing.Visible = visible;
    }

    ///  
    /// <summary>
    ///   强制更新视图状态
    /// </summary>
    private void OnFormLoad(object? sender, EventArgs e) {
        // Checks for null first, because the Load handler can run before InitializeServices
        // assigns Service.
        if (base.Service == null || !base.Service.IsLoggedIn) {
            this.SetControlsVisible(false);
        }
    }

    /// <summary>
    /// The `as` cast returns null when the view model is not a LogoutViewModel.
    /// </summary>
    public new LogoutViewModel ViewModel { get => base.ViewModel as LogoutViewModel; set => base.ViewModel = value; }

    protected override void Dispose(bool disposing) {
        if (disposing && (this.components != null)) {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout: the listing in the left group box with OnListingSelection as its
    /// selection handler, the detail view in the right box, and a right-to-left button panel. The
    /// OK and Cancel buttons are bound through commandManager to command names from StringTable,
    /// and OnFormLoad is attached to Load.
    /// </summary>
    private void InitializeComponent() {
        global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(ItemListForm));
        this.groupBoxLeft = new global::System.Windows.Forms.GroupBox();
        this.listing = new global::GalroNix.WeBoxNet.PresentationCore.Controls.Listing();
        this.labelHint = new global::GalroNix.Windows.Forms.WLabel();
        this.groupBoxRight = new global::System.Windows.Forms.GroupBox();
        this.registryPanel = new ItemListView();
        this.commandOK = new global::GalroNix.Windows.Forms.WButton();
        this.commandCancel = new global::GalroNix.Windows.Forms.WButton();
        this.commandsFlowLayoutPanel = new global::GalroNix.Windows.Forms.WFlowLayoutPanel();
        ((global::System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
        this.groupBoxLeft.SuspendLayout();
        this.groupBoxRight.SuspendLayout();
        this.commandsFlowLayoutPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // viewModelBindingSource
        // 
        this.viewModelBindingSource.DataSource = typeof(LogoutViewModel);
        // 
        // groupBoxLeft
        // 
        this.groupBoxLeft.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom)
                    | global::System.Windows.Forms.AnchorStyles.Left)
                    | global::System.Windows.Forms.AnchorStyles.Right)));
        this.groupBoxLeft.Controls.Add(this.listing);
        this.groupBoxLeft.Location = new global::System.Drawing.Point(8, 102);
        this.groupBoxLeft.Name = global::Support.StringTable.ListingGroupName();
        this.groupBoxLeft.Size = new global::System.Drawing.Size(413, 393);
        this.groupBoxLeft.TabIndex = 16;
        this.groupBoxLeft.TabStop = false;
        this.groupBoxLeft.Text = global::Support.StringTable.ListingGroupTitle();
        // 
        // listing
        // 
        this.listing.Dock = global::System.Windows.Forms.DockStyle.Fill;
        this.listing.Location = new global::System.Drawing.Point(3, 17);
        this.listing.Name = global::Support.StringTable.ListingName();
        this.listing.Size = new global::System.Drawing.Size(407, 373);
        this.listing.TabIndex = 0;
        this.listing.AddSelectionHandler(new global::GalroNix.WeBoxNet.PresentationCore.Controls.Listing.SelectionHandler(this.OnListingSelection));
        // 
        // labelHint
        // 
        this.labelHint.AutoSize = true;
        this.labelHint.BackColor = global::System.Drawing.Color.Transparent;
        this.labelHint.ForeColor = global::System.Drawing.Color.Gray;
        this.labelHint.Location = new global::System.Drawing.Point(5, 81);
        this.labelHint.Name = global::Support.StringTable.HintLabelName();
        this.labelHint.Size = new global::System.Drawing.Size(365, 12);
        this.labelHint.TabIndex = 17;
        this.labelHint.Text = global::Support.StringTable.HintLabelText();
        // 
        // groupBoxRight
        // 
        this.groupBoxRight.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
        this.groupBoxRight.Controls.Add(this.registryPanel);
        this.groupBoxRight.Location = new global::System.Drawing.Point(432, 102);
        this.groupBoxRight.Name = global::Support.StringTable.DetailGroupName();
        this.groupBoxRight.Size = new global::System.Drawing.Size(286, 209);
        this.groupBoxRight.TabIndex = 18;
        this.groupBoxRight.TabStop = false;
        this.groupBoxRight.Text = global::Support.StringTable.DetailGroupTitle();
        // 
        // registryPanel
        // 
        this.registryPanel.Dock = global::System.Windows.Forms.DockStyle.Fill;
        this.registryPanel.Location = new global::System.Drawing.Point(3, 17);
        this.registryPanel.Name = global::Support.StringTable.DetailViewName();
        this.registryPanel.Size = new global::System.Drawing.Size(280, 189);
        this.registryPanel.TabIndex = 0;
        // 
        // commandOK
        // 
        this.commandOK.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
        this.commandManager.SetCommandBinding(this.commandOK, new global::GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, global::Support.StringTable.OkCommandBinding()));
        this.commandOK.Location = new global::System.Drawing.Point(264, 3);
        this.commandOK.Name = global::Support.StringTable.OkButtonName();
        this.commandOK.Size = new global::System.Drawing.Size(75, 21);
        this.commandOK.TabIndex = 6;
        this.commandOK.Text = global::Support.StringTable.OkButtonText();
        // 
        // commandCancel
        // 
        this.commandCancel.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
        this.commandManager.SetCommandBinding(this.commandCancel, new global::GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, global::Support.StringTable.CancelCommandBinding()));
        this.commandCancel.Location = new global::System.Drawing.Point(183, 3);
        this.commandCancel.Name = global::Support.StringTable.CancelButtonName();
        this.commandCancel.Size = new global::System.Drawing.Size(75, 21);
        this.commandCancel.TabIndex = 7;
        this.commandCancel.Text = global::Support.StringTable.CancelButtonText();
        // 
        // commandsFlowLayoutPanel
        // 
        this.commandsFlowLayoutPanel.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
        this.commandsFlowLayoutPanel.BackColor = global::System.Drawing.Color.Transparent;
        this.commandsFlowLayoutPanel.Controls.Add(this.commandOK);
        this.commandsFlowLayoutPanel.Controls.Add(this.commandCancel);
        this.commandsFlowLayoutPanel.FlowDirection = global::System.Windows.Forms.FlowDirection.RightToLeft;
        this.commandsFlowLayoutPanel.Location = new global::System.Drawing.Point(376, 72);
        this.commandsFlowLayoutPanel.Name = global::Support.StringTable.ButtonPanelName();
        this.commandsFlowLayoutPanel.Size = new global::System.Drawing.Size(342, 25);
        this.commandsFlowLayoutPanel.TabIndex = 19;
        // 
        // ItemListForm
        // 
        this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new global::System.Drawing.Size(730, 520);
        this.Controls.Add(this.commandsFlowLayoutPanel);
        this.Controls.Add(this.labelHint);
        this.Controls.Add(this.groupBoxRight);
        this.Controls.Add(this.groupBoxLeft);
        this.Icon = ((global::System.Drawing.Icon)(resources.GetObject(global::Support.StringTable.FormIconResource())));
        this.Name = global::Support.StringTable.FormName();
        this.SizeGripStyle = global::System.Windows.Forms.SizeGripStyle.Hide;
        this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = global::Support.StringTable.FormTitle();
        this.Load += new global::System.EventHandler(this.OnFormLoad);
        this.Controls.SetChildIndex(this.groupBoxLeft, 0);
        this.Controls.SetChildIndex(this.groupBoxRight, 0);
        this.Controls.SetChildIndex(this.labelHint, 0);
        this.Controls.SetChildIndex(this.commandsFlowLayoutPanel, 0);
        ((global::System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
        this.groupBoxLeft.ResumeLayout(false);
        this.groupBoxRight.ResumeLayout(false);
        this.commandsFlowLayoutPanel.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
