using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using App.Actions.Duplicate;
using App.Actions.Fill;
using App.Actions.Open;
using App.Actions.Properties;
using App.Actions.Zoom;
using App.Layers.Add;
using ControlsEx;
using GalroNix.AppFramework;
using GalroNix.Windows;
using GalroNix.Windows.Input;
using GalroNix.WePaint;
using GalroNix.WePaint.HistoryMementos;
using GalroNix.WePaint.PresentationCore;
using GalroNix.WePaint.Tools;
using ImageActions;

namespace gy
{
    public partial class AppViewModel
    {
        #region File

        public IViewCommand CommandFileNew
        {
            get { return GetCommand("FileNew", () => new NewImageAction().PerformAction(WorkspaceHost)); }
        }

        public IViewCommand CommandFileOpen
        {
            get { return GetCommand("FileOpen", OpenFiles); }
        }

        private void OpenFiles()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Multiselect = true;
                dialog.Filter = GetOpenFilter();
                if (dialog.ShowDialog(WorkspaceHost.FindForm()) == DialogResult.OK)
                {
                    foreach (string file in dialog.FileNames)
                    {
                        OpenImage(file);
                    }
                }
            }
        }

        /// <summary>
        /// All readable images first, then each file type.
        /// </summary>
        internal static string GetOpenFilter()
        {
            FileType[] types = FileTypes.GetFileTypes().Where(t => t.SupportsLoading).ToArray();
            string all = "*." + string.Join(";*.", types.SelectMany(t => t.Extensions).ToArray());
            return string.Format("{0} ({1})|{1}|", GalroNix.WePaint.Strings.FileDialog_Types_AllImages, all) + string.Join("|", types.Select(t => t.GetFilter()).ToArray());
        }

        /// <summary>
        /// There is no scanner or camera interface here; the menu says so.
        /// </summary>
        public IViewCommand CommandFileAcquireFromScannerOrCamera
        {
            get { return GetCommand("FileAcquireFromScannerOrCamera", () => MessageService.Error(GalroNix.WePaint.Strings.WIA_Error_UnableToLoad, null, WorkspaceHost.FindForm())); }
        }

        public IViewCommand CommandFileClose
        {
            get { return GetCommand("FileClose", () => CloseWorkspace(ActiveDocumentWorkspace), HasDocument); }
        }

        public IViewCommand CommandFileSave
        {
            get { return GetCommand("FileSave", () => ActiveDocumentWorkspace.DoSave(), HasDocument); }
        }

        public IViewCommand CommandFileSaveAs
        {
            get { return GetCommand("FileSaveAs", () => ActiveDocumentWorkspace.DoSaveAs(), HasDocument); }
        }

        public IViewCommand CommandFilePrint
        {
            get { return GetCommand("FilePrint", Print, HasDocument); }
        }

        private void Print()
        {
            using (Image image = ActiveDocumentWorkspace.CreateSnapshotImage())
            using (System.Drawing.Printing.PrintDocument printDocument = new System.Drawing.Printing.PrintDocument())
            using (PrintDialog dialog = new PrintDialog { Document = printDocument, UseEXDialog = true })
            {
                printDocument.DocumentName = ActiveDocumentWorkspace.GetTitle();
                printDocument.PrintPage += (s, e) => e.Graphics.DrawImage(image, e.MarginBounds.Location);
                if (dialog.ShowDialog(WorkspaceHost.FindForm()) == DialogResult.OK)
                {
                    printDocument.Print();
                }
            }
        }

        /// <summary>
        /// Lists the effect plug-ins that failed to load.
        /// </summary>
        public IViewCommand CommandFileViewPluginLoadErrors
        {
            get
            {
                return GetCommand("FileViewPluginLoadErrors", () => MessageService.Info(
                    GalroNix.WePaint.Strings.Effects_PluginLoadErrorsDialog_Message_Text + Environment.NewLine + string.Join(Environment.NewLine, PluginLoadErrors.ToArray()),
                    GalroNix.WePaint.Strings.Effects_PluginLoadErrorsDialog_Text, WorkspaceHost.FindForm()));
            }
        }

        /// <summary>
        /// Why plug-ins could not be loaded, one line each.
        /// </summary>
        public System.Collections.Generic.List<string> PluginLoadErrors = new System.Collections.Generic.List<string>();

        public IViewCommand CommandFileExit
        {
            get { return GetCommand("FileExit", () => WorkspaceHost.FindForm().Close()); }
        }

        public IViewCommand CommandExit
        {
            get { return CommandFileExit; }
        }

        #endregion

        #region Edit

        public IViewCommand CommandEditUndo
        {
            get { return GetCommand("EditUndo", () => ActiveDocumentWorkspace.History.Undo(), HasDocument); }
        }

        public IViewCommand CommandEditRedo
        {
            get { return GetCommand("EditRedo", () => ActiveDocumentWorkspace.History.Redo(), HasDocument); }
        }

        public IViewCommand CommandEditCopy
        {
            get { return GetCommand("EditCopy", () => Copy(), HasDocument); }
        }

        public IViewCommand CommandEditCut
        {
            get { return GetCommand("EditCut", () => { if (Copy()) EraseSelection(GalroNix.WePaint.Strings.CutAction_Name); }, HasDocument); }
        }

        /// <summary>
        /// Puts the selected part of the active layer on the clipboard.
        /// </summary>
        private bool Copy()
        {
            cx.DocumentWorkspace workspace = ActiveDocumentWorkspace;
            BitmapLayer layer = workspace.ActiveLayer as BitmapLayer;
            Rectangle bounds = workspace.Selection.GetBounds();
            if (layer == null || bounds.IsEmpty)
            {
                return false;
            }
            // The clipboard keeps the bitmap itself (Mono serializes it when asked), so it is not
            // disposed here.
            Bitmap copy = new Bitmap(bounds.Width, bounds.Height);
            using (PdnRegion region = workspace.Selection.CreateRegion())
            using (Graphics g = Graphics.FromImage(copy))
            {
                Region clip = region.GetRegionReadOnly().Clone();
                clip.Translate(-bounds.X, -bounds.Y);
                g.SetClip(clip, CombineMode.Replace);
                g.DrawImage(layer.Surface.Bitmap, new Rectangle(Point.Empty, bounds.Size), bounds, GraphicsUnit.Pixel);
                Clipboard.SetImage(copy);
                copiedImage = copy;
            }
            return true;
        }

        public IViewCommand CommandEditPaste
        {
            get { return GetCommand("EditPaste", () => Paste(false), HasDocument); }
        }

        public IViewCommand CommandEditPasteInToNewLayer
        {
            get { return GetCommand("EditPasteInToNewLayer", () => Paste(true), HasDocument); }
        }

        /// <summary>
        /// Draws the clipboard's image into the active layer (or a new one) at the selection's
        /// corner, selects it and takes the move tool, so it can be dragged into place.
        /// </summary>
        private void Paste(bool newLayer)
        {
            Image image = GetClipboardImage();
            if (image == null)
            {
                return;
            }
            cx.DocumentWorkspace workspace = ActiveDocumentWorkspace;
            if (newLayer)
            {
                CommandLayersAddNewLayer.Execute();
            }
            Point at = workspace.Selection.IsEmpty ? Point.Empty : workspace.Selection.GetBounds().Location;
            Rectangle target = Rectangle.Intersect(new Rectangle(at, image.Size), workspace.Document.Bounds);
            BitmapLayer layer = (BitmapLayer)workspace.ActiveLayer;
            using (PdnRegion region = new PdnRegion(target))
            {
                workspace.History.PushNewMemento(new BitmapHistoryMemento(GalroNix.WePaint.Strings.Menu_Edit_Paste_Text, null, workspace, workspace.ActiveLayerIndex, region));
            }
            using (Graphics g = Graphics.FromImage(layer.Surface.Bitmap))
            {
                g.CompositingMode = CompositingMode.SourceCopy;
                // With a source rectangle: libgdiplus, copying the source, clears the rest of the
                // layer otherwise.
                g.DrawImage(image, new Rectangle(at, image.Size), new Rectangle(Point.Empty, image.Size), GraphicsUnit.Pixel);
            }
            layer.Invalidate(target);
            workspace.Selection.SelectExclusive(target);
            ActiveToolType = typeof(MoveTool);
        }

        /// <summary>
        /// The image last copied here: Mono's clipboard tells that it holds an image but cannot
        /// give it back.
        /// </summary>
        private static Image copiedImage;

        private Image GetClipboardImage()
        {
            Image image = Clipboard.ContainsImage() ? Clipboard.GetImage() ?? copiedImage : null;
            if (image == null)
            {
                MessageService.Error(GalroNix.WePaint.Strings.PasteAction_Error_NoImage, null, WorkspaceHost.FindForm());
            }
            return image;
        }

        public IViewCommand CommandEditPasteInToNewImage
        {
            get
            {
                return GetCommand("EditPasteInToNewImage", () =>
                {
                    Image image = GetClipboardImage();
                    if (image != null)
                    {
                        AddDocument(Document.FromImage(image), null, null).Document.Dirty = true;
                    }
                });
            }
        }

        public IViewCommand CommandEditEraseSelection
        {
            get { return GetCommand("EditEraseSelection", () => EraseSelection(GalroNix.WePaint.Strings.EraseSelectionAction_Name), HasDocument); }
        }

        /// <summary>
        /// Makes the selected pixels of the active layer transparent.
        /// </summary>
        private void EraseSelection(string historyName)
        {
            cx.DocumentWorkspace workspace = ActiveDocumentWorkspace;
            BitmapLayer layer = (BitmapLayer)workspace.ActiveLayer;
            using (PdnRegion region = workspace.Selection.CreateRegion())
            {
                workspace.History.PushNewMemento(new BitmapHistoryMemento(historyName, null, workspace, workspace.ActiveLayerIndex, region));
                layer.Surface.Clear(region, ColorBgra.Empty);
                layer.Surface.Unlock();
                layer.Invalidate(region);
            }
        }

        public IViewCommand CommandEditFillSelection
        {
            get { return GetCommand("EditFillSelection", () => ActiveDocumentWorkspace.PerformAction(new FillSelectionAction(ColorBgra.FromColor(this.appEnvironment.PrimaryColor))), HasDocument); }
        }

        public IViewCommand CommandEditInvertSelection
        {
            get { return GetCommand("EditInvertSelection", () => ChangeSelection(GalroNix.WePaint.Strings.InvertSelectionAction_Name, s => s.Invert()), HasDocument); }
        }

        public IViewCommand CommandEditSelectAll
        {
            get { return GetCommand("EditSelectAll", () => ChangeSelection(GalroNix.WePaint.Strings.SelectAllAction_Name, s => s.SelectExclusive(s.ClipRectangle)), HasDocument); }
        }

        public IViewCommand CommandEditDeselect
        {
            get { return GetCommand("EditDeselect", () => ChangeSelection(GalroNix.WePaint.Strings.DeselectAction_Name, s => s.Reset()), HasDocument); }
        }

        private void ChangeSelection(string historyName, Action<Selection> change)
        {
            cx.DocumentWorkspace workspace = ActiveDocumentWorkspace;
            workspace.History.PushNewMemento(new SelectionHistoryMemento(historyName, null, workspace));
            change(workspace.Selection);
        }

        #endregion
    }
}
