using System.Collections.Generic;
using System.Windows.Forms;

namespace kf
{
    /// <summary>
    /// The main window's image area: it holds the open images' workspaces, shows the active one
    /// and owns the tool windows.
    /// </summary>
    public class WorkspaceHost : Panel
    {
        private readonly List<cx.DocumentWorkspace> documentWorkspaces = new List<cx.DocumentWorkspace>();
        private cx.DocumentWorkspace activeDocumentWorkspace;

        public WorkspaceHost()
        {
            Dock = DockStyle.Fill;
            BackColor = System.Drawing.SystemColors.AppWorkspace;
        }

        public gy.AppViewModel ViewModel { get; set; }

        public Widgets Widgets { get; set; }

        public IList<cx.DocumentWorkspace> DocumentWorkspaces
        {
            get { return this.documentWorkspaces.AsReadOnly(); }
        }

        public cx.DocumentWorkspace ActiveDocumentWorkspace
        {
            get { return this.activeDocumentWorkspace; }
            set
            {
                this.activeDocumentWorkspace = value;
                foreach (cx.DocumentWorkspace workspace in this.documentWorkspaces)
                {
                    workspace.Visible = workspace == value;
                }
                if (value != null)
                {
                    value.Focus();
                }
            }
        }

        public void AddDocumentWorkspace(cx.DocumentWorkspace workspace)
        {
            workspace.Dock = DockStyle.Fill;
            this.documentWorkspaces.Add(workspace);
            Controls.Add(workspace);
        }

        public void RemoveDocumentWorkspace(cx.DocumentWorkspace workspace)
        {
            this.documentWorkspaces.Remove(workspace);
            Controls.Remove(workspace);
            workspace.Dispose();
        }
    }
}
