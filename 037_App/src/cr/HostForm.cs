using System;
using System.Drawing;
using System.Windows.Forms;
using App.Ribbon;
using App.Views;
using GalroNix.AppFramework.Presentation;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;

namespace cr
{
    /// <summary>
    /// WePaint's main window: the ribbon and the menu over the image area, the status bar, and
    /// the tool windows, all on one AppViewModel. Closing it asks to save changed images.
    /// </summary>
    public class HostForm : AppMainRibbonForm
    {
        private readonly gy.AppViewModel viewModel;
        private readonly kf.WorkspaceHost workspaceHost;
        private readonly WNaviBar naviBar;
        private readonly MainRibbonView ribbonView;
        private readonly MainMenuView menuView;
        private readonly string[] files;

        public HostForm(string[] files)
        {
            this.files = files ?? new string[0];
            // The ribbon view brings the product tab itself.
            EnabledProductCommandView = false;
            Size = new Size(1100, 760);
            StartPosition = FormStartPosition.CenterScreen;
            WindowActivator = new WindowActivator(this);

            this.viewModel = new gy.AppViewModel();
            this.workspaceHost = new kf.WorkspaceHost();
            this.viewModel.WorkspaceHost = this.workspaceHost;
            this.viewModel.Widgets = new kf.Widgets(this.viewModel, this);
            this.workspaceHost.Widgets = this.viewModel.Widgets;
            this.naviBar = new WNaviBar { Dock = DockStyle.Right, Visible = false };

            this.menuView = new MainMenuView { Dock = DockStyle.Top };
            // The ribbon view moves its ribbon and status bar onto this window when it loads.
            this.ribbonView = new MainRibbonView { Owner = this };
            Controls.Add(this.workspaceHost);
            Controls.Add(this.naviBar);
            Controls.Add(this.menuView);
            Controls.Add(this.ribbonView);
            this.menuView.ViewModel = this.viewModel;
            this.ribbonView.ViewModel = this.viewModel;
        }

        public WindowActivator WindowActivator { get; private set; }

        public WNaviBar GetNaviBar()
        {
            return this.naviBar;
        }

        public override Ribbon GetMainRibbon()
        {
            return this.ribbonView.Ribbon;
        }

        /// <summary>
        /// Brings the window and the active image forward.
        /// </summary>
        public void ActivateWorkspace()
        {
            WindowActivator.ActivateToFront();
            if (this.workspaceHost.ActiveDocumentWorkspace != null)
            {
                this.workspaceHost.ActiveDocumentWorkspace.Focus();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The image area takes the room the ribbon, menu and status bar leave.
            this.workspaceHost.BringToFront();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            this.viewModel.ResetWindowLocations();
            this.viewModel.Widgets.ToolsForm.Show();
            this.viewModel.Widgets.ColorsForm.Show();
            this.viewModel.Widgets.LayersForm.Show();
            this.viewModel.Widgets.HistoryForm.Show();
            foreach (string file in this.files)
            {
                this.viewModel.OpenImage(file);
            }
            Activate();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!e.Cancel && !this.viewModel.CloseAll())
            {
                e.Cancel = true;
            }
            base.OnFormClosing(e);
        }
    }

    /// <summary>
    /// Brings a window in front of the others.
    /// </summary>
    public class WindowActivator
    {
        private readonly Form form;

        public WindowActivator(Form form)
        {
            this.form = form;
        }

        public void ActivateToFront()
        {
            if (this.form.WindowState == FormWindowState.Minimized)
            {
                this.form.WindowState = FormWindowState.Normal;
            }
            this.form.BringToFront();
            this.form.Activate();
        }
    }
}
