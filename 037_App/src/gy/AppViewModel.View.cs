using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.Actions.Zoom;
using ControlsEx;
using GalroNix.AppFramework;
using GalroNix.Windows.Input;
using GalroNix.WePaint;
using GalroNix.WePaint.PresentationCore;

namespace gy
{
    public partial class AppViewModel
    {
        #region View

        /// <summary>
        /// Sets the zoom to the parameter, in percent.
        /// </summary>
        public IViewCommand CommandZoom
        {
            get { return GetCommand("Zoom", percent => SetScale(Convert.ToDouble(percent) / 100), HasDocument); }
        }

        public IViewCommand CommandViewZoomIn
        {
            get { return GetCommand("ViewZoomIn", () => SetScale(ScaleFactor.PresetValues.FirstOrDefault(p => p > ActiveDocumentWorkspace.ScaleFactor + 0.0001), ActiveDocumentWorkspace.ScaleFactor), HasDocument); }
        }

        public IViewCommand CommandViewZoomOut
        {
            get { return GetCommand("ViewZoomOut", () => SetScale(ScaleFactor.PresetValues.LastOrDefault(p => p < ActiveDocumentWorkspace.ScaleFactor - 0.0001), ActiveDocumentWorkspace.ScaleFactor), HasDocument); }
        }

        public IViewCommand CommandViewZoomToWindow
        {
            get { return GetCommand("ViewZoomToWindow", () => ActiveDocumentWorkspace.PerformAction(new ZoomToggleAction()), HasDocument); }
        }

        public IViewCommand CommandViewActualSize
        {
            get { return GetCommand("ViewActualSize", () => SetScale(1), HasDocument); }
        }

        public IViewCommand CommandViewZoomToSelection
        {
            get { return GetCommand("ViewZoomToSelection", ZoomToSelection, HasDocument); }
        }

        /// <summary>
        /// Zooms so the selection fills the window.
        /// </summary>
        private void ZoomToSelection()
        {
            cx.DocumentWorkspace workspace = ActiveDocumentWorkspace;
            Rectangle bounds = workspace.Selection.GetBounds();
            if (bounds.IsEmpty)
            {
                return;
            }
            Size room = workspace.ClientSize;
            SetScale(Math.Min((double)room.Width / bounds.Width, (double)room.Height / bounds.Height));
            Rectangle image = workspace.GetImageBounds();
            workspace.AutoScrollPosition = new Point((int)(bounds.X * workspace.ScaleFactor), (int)(bounds.Y * workspace.ScaleFactor));
        }

        /// <summary>
        /// Zooms to the scale; a zero scale (no preset further in) keeps the fallback.
        /// </summary>
        private void SetScale(double scale, double fallback = 1)
        {
            if (scale <= 0)
            {
                scale = fallback;
            }
            ActiveDocumentWorkspace.ScaleFactor = Math.Max(ScaleFactor.PresetValues.First(), Math.Min(ScaleFactor.PresetValues.Last(), scale));
        }

        #endregion

        #region Window

        public IViewCommand CommandWindowTools
        {
            get { return GetCommand("WindowTools", () => ToggleWidget(Widgets.ToolsForm)); }
        }

        public IViewCommand CommandWindowHistory
        {
            get { return GetCommand("WindowHistory", () => ToggleWidget(Widgets.HistoryForm)); }
        }

        public IViewCommand CommandWindowLayers
        {
            get { return GetCommand("WindowLayers", () => ToggleWidget(Widgets.LayersForm)); }
        }

        public IViewCommand CommandWindowColors
        {
            get { return GetCommand("WindowColors", () => ToggleWidget(Widgets.ColorsForm)); }
        }

        private void ToggleWidget(Form widget)
        {
            if (widget.Visible)
            {
                widget.Hide();
            }
            else
            {
                widget.Show();
                Widgets.Refresh();
            }
        }

        /// <summary>
        /// Puts the tool windows back along the main window's edges.
        /// </summary>
        public IViewCommand CommandWindowResetWindowLocations
        {
            get { return GetCommand("WindowResetWindowLocations", ResetWindowLocations); }
        }

        internal void ResetWindowLocations()
        {
            Rectangle host = WorkspaceHost.RectangleToScreen(WorkspaceHost.ClientRectangle);
            Widgets.ToolsForm.Location = new Point(host.Left + 4, host.Top + 4);
            Widgets.ColorsForm.Location = new Point(Widgets.ToolsForm.Right + 4, host.Bottom - Widgets.ColorsForm.Height - 4);
            Widgets.LayersForm.Location = new Point(host.Right - Widgets.LayersForm.Width - 4, host.Bottom - Widgets.LayersForm.Height - 4);
            Widgets.HistoryForm.Location = new Point(host.Right - Widgets.HistoryForm.Width - 4, host.Top + 4);
        }

        /// <summary>
        /// Makes the tool windows see-through, or opaque again.
        /// </summary>
        public IViewCommand CommandTransparencySimulation
        {
            get
            {
                return GetCommand("TransparencySimulation", () =>
                {
                    PdnBaseForm.EnableOpacity = !PdnBaseForm.EnableOpacity;
                    foreach (Form widget in new[] { Widgets.ToolsForm, Widgets.HistoryForm, Widgets.LayersForm, Widgets.ColorsForm })
                    {
                        widget.Opacity = PdnBaseForm.EnableOpacity ? 0.75 : 1;
                    }
                });
            }
        }

        /// <summary>
        /// Lists the open images to choose the active one from.
        /// </summary>
        public IViewCommand CommandWindowOpenMdiList
        {
            get { return GetCommand("WindowOpenMdiList", OpenMdiList, o => CanOpenMdiList); }
        }

        private void OpenMdiList()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (cx.DocumentWorkspace workspace in DocumentWorkspaces)
            {
                cx.DocumentWorkspace target = workspace;
                ToolStripMenuItem item = new ToolStripMenuItem(workspace.GetTitle()) { Checked = workspace == ActiveDocumentWorkspace };
                item.Click += (s, e) => ActiveDocumentWorkspace = target;
                menu.Items.Add(item);
            }
            menu.Show(WorkspaceHost, new Point(8, 8));
        }

        public IViewCommand CommandWindowNextMdi
        {
            get { return GetCommand("WindowNextMdi", () => StepActiveDocument(1), o => DocumentWorkspaces.Count > 1); }
        }

        public IViewCommand CommandWindowPrevMdi
        {
            get { return GetCommand("WindowPrevMdi", () => StepActiveDocument(-1), o => DocumentWorkspaces.Count > 1); }
        }

        private void StepActiveDocument(int by)
        {
            int index = DocumentWorkspaces.IndexOf(ActiveDocumentWorkspace);
            ActiveDocumentWorkspace = DocumentWorkspaces[(index + by + DocumentWorkspaces.Count) % DocumentWorkspaces.Count];
        }

        #endregion

        #region Help

        public IViewCommand CommandHelpHelpTopics
        {
            get { return GetCommand("HelpHelpTopics", () => AppContextBase.Current.Help()); }
        }

        public IViewCommand CommandHelpWebsite
        {
            get { return GetCommand("HelpWebsite", () => AppContextBase.Current.Website()); }
        }

        public IViewCommand CommandHelpSearch
        {
            get { return GetCommand("HelpSearch", () => AppContextBase.Current.Help()); }
        }

        public IViewCommand CommandHelpDonate
        {
            get { return GetCommand("HelpDonate", () => AppContextBase.Current.Purchase()); }
        }

        public IViewCommand CommandHelpForum
        {
            get { return GetCommand("HelpForum", () => AppContextBase.Current.Forum()); }
        }

        public IViewCommand CommandHelpTutorials
        {
            get { return GetCommand("HelpTutorials", () => AppContextBase.Current.Help()); }
        }

        public IViewCommand CommandHelpPlugins
        {
            get { return GetCommand("HelpPlugins", () => AppContextBase.Current.Website()); }
        }

        public IViewCommand CommandHelpSendFeedback
        {
            get { return GetCommand("HelpSendFeedback", () => AppContextBase.Current.BugReport()); }
        }

        public IViewCommand CommandHelpCheckForUpdates
        {
            get { return GetCommand("HelpCheckForUpdates", () => AppContextCommonBase.CommonCurrent.UpdateNow()); }
        }

        public IViewCommand CommandHelpAbout
        {
            get { return GetCommand("HelpAbout", () => AppContextBase.Current.About()); }
        }

        #endregion
    }
}
