using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalroNix.WePaint.Tools
{
    /// <summary>
    /// Fills the Tools menu with one item per tool of View; choosing one makes it the active tool.
    /// </summary>
    internal class ToolsMenuBinder
    {
        private kf.WorkspaceHost workspaceHost;

        public ToolStripMenuItem Target { get; set; }

        /// <summary>
        /// The tools' types, in menu order.
        /// </summary>
        public IList<Type> View { get; set; }

        public void SetWorkspaceHost(kf.WorkspaceHost host)
        {
            this.workspaceHost = host;
        }

        public void LoadMenu()
        {
            Target.DropDownItems.Clear();
            foreach (Type toolType in View)
            {
                h.ToolBase tool = cx.DocumentWorkspace.CreateTool(toolType, null);
                ToolStripMenuItem item = new ToolStripMenuItem(tool.Name);
                item.Tag = toolType;
                item.ToolTipText = tool.HelpText;
                item.Click += OnItemClick;
                Target.DropDownItems.Add(item);
            }
            Target.DropDownOpening += OnDropDownOpening;
        }

        private void OnItemClick(object sender, EventArgs e)
        {
            this.workspaceHost.ViewModel.ActiveToolType = (Type)((ToolStripItem)sender).Tag;
        }

        private void OnDropDownOpening(object sender, EventArgs e)
        {
            foreach (ToolStripItem item in Target.DropDownItems)
            {
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                if (menuItem != null)
                {
                    menuItem.Checked = (Type)menuItem.Tag == this.workspaceHost.ViewModel.ActiveToolType;
                }
            }
        }
    }
}
