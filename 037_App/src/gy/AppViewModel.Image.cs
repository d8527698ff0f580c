using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using App.Actions.Duplicate;
using App.Actions.Open;
using App.Actions.Properties;
using App.Actions.Zoom;
using App.Layers.Add;
using CanvasDialogs;
using ControlsEx;
using GalroNix.AppFramework;
using GalroNix.Windows;
using GalroNix.Windows.Input;
using GalroNix.WePaint;
using GalroNix.WePaint.HistoryMementos;
using GalroNix.WePaint.PresentationCore;

namespace gy
{
    public partial class AppViewModel
    {
        #region Image

        public IViewCommand CommandImageCrop
        {
            get { return GetCommand("ImageCrop", CropToSelection, HasDocument); }
        }

        /// <summary>
        /// Keeps only the selection's bounding rectangle of every layer.
        /// </summary>
        private void CropToSelection()
        {
            Rectangle bounds = ActiveDocumentWorkspace.Selection.GetBounds();
            if (bounds.IsEmpty)
            {
                return;
            }
            ChangeDocument(GalroNix.WePaint.Strings.CropAction_Name, bounds.Size, (g, layer, size) =>
            {
                g.DrawImage(layer.Surface.Bitmap, new Rectangle(Point.Empty, size), bounds, GraphicsUnit.Pixel);
            });
        }

        public IViewCommand CommandImageResize
        {
            get { return GetCommand("ImageResize", Resize, HasDocument); }
        }

        private void Resize()
        {
            using (hn.ImageSizeDialog dialog = new hn.ImageSizeDialog())
            {
                dialog.Text = GalroNix.WePaint.Strings.ResizeDialog_Text;
                dialog.ImageSize = ActiveDocumentWorkspace.Document.Size;
                dialog.Units = this.units;
                if (dialog.ShowDialog(WorkspaceHost) == DialogResult.OK)
                {
                    TryResize(new Size(dialog.ImageWidth, dialog.ImageHeight), dialog.Units, dialog.Resolution, true);
                }
            }
        }

        public IViewCommand CommandImageCanvasSize
        {
            get { return GetCommand("ImageCanvasSize", CanvasSize, HasDocument); }
        }

        /// <summary>
        /// Gives the image a new size without scaling it: the old image sits at the anchor, and the
        /// new space of the background layer gets the secondary colour.
        /// </summary>
        private void CanvasSize()
        {
            using (CanvasSizeDialog dialog = new CanvasSizeDialog())
            {
                Size old = ActiveDocumentWorkspace.Document.Size;
                dialog.ImageSize = old;
                dialog.Units = this.units;
                if (dialog.ShowDialog(WorkspaceHost) != DialogResult.OK)
                {
                    return;
                }
                Size newSize = new Size(dialog.ImageWidth, dialog.ImageHeight);
                Point offset = GetAnchorOffset(dialog.Anchor, old, newSize);
                Color fill = this.appEnvironment.SecondaryColor;
                ChangeDocument(GalroNix.WePaint.Strings.CanvasSizeAction_Name, newSize, (g, layer, size) =>
                {
                    if (layer.IsBackground)
                    {
                        g.Clear(fill);
                    }
                    g.CompositingMode = CompositingMode.SourceCopy;
                    // With a source rectangle: libgdiplus, copying the source, clears the rest of
                    // the target otherwise.
                    g.DrawImage(layer.Surface.Bitmap, new Rectangle(offset, old), new Rectangle(Point.Empty, old), GraphicsUnit.Pixel);
                });
            }
        }

        /// <summary>
        /// Where the old image's corner goes in the new one for the anchor.
        /// </summary>
        internal static Point GetAnchorOffset(AnchorEdge anchor, Size old, Size newSize)
        {
            int dx = newSize.Width - old.Width, dy = newSize.Height - old.Height;
            string name = anchor.ToString();
            int x = name.EndsWith("Left") ? 0 : name.EndsWith("Right") ? dx : dx / 2;
            int y = name.StartsWith("Top") ? 0 : name.StartsWith("Bottom") ? dy : dy / 2;
            return new Point(x, y);
        }

        public IViewCommand CommandImageFlipHorizontal
        {
            get { return GetCommand("ImageFlipHorizontal", () => RotateFlipImage(GalroNix.WePaint.Strings.FlipDocumentHorizontalAction_Name, RotateFlipType.RotateNoneFlipX), HasDocument); }
        }

        public IViewCommand CommandImageFlipVertical
        {
            get { return GetCommand("ImageFlipVertical", () => RotateFlipImage(GalroNix.WePaint.Strings.FlipDocumentVerticalAction_Name, RotateFlipType.RotateNoneFlipY), HasDocument); }
        }

        public IViewCommand CommandImageRotate90CW
        {
            get { return GetCommand("ImageRotate90CW", () => RotateFlipImage(GalroNix.WePaint.Strings.RotateAction_Name, RotateFlipType.Rotate90FlipNone), HasDocument); }
        }

        public IViewCommand CommandImageRotate90CCW
        {
            get { return GetCommand("ImageRotate90CCW", () => RotateFlipImage(GalroNix.WePaint.Strings.RotateAction_Name, RotateFlipType.Rotate270FlipNone), HasDocument); }
        }

        public IViewCommand CommandImageRotate180
        {
            get { return GetCommand("ImageRotate180", () => RotateFlipImage(GalroNix.WePaint.Strings.RotateAction_Name, RotateFlipType.Rotate180FlipNone), HasDocument); }
        }

        private void RotateFlipImage(string historyName, RotateFlipType type)
        {
            Size old = ActiveDocumentWorkspace.Document.Size;
            bool quarter = type == RotateFlipType.Rotate90FlipNone || type == RotateFlipType.Rotate270FlipNone;
            ChangeDocument(historyName, quarter ? new Size(old.Height, old.Width) : old, (g, layer, size) => DrawTurned(g, layer.Surface.Bitmap, type));
        }

        /// <summary>
        /// Draws the image turned or mirrored, pixel for pixel, at the top-left corner.
        /// </summary>
        internal static void DrawTurned(Graphics g, Image image, RotateFlipType type)
        {
            int w = image.Width, h = image.Height;
            Matrix turn =
                type == RotateFlipType.RotateNoneFlipX ? new Matrix(-1, 0, 0, 1, w, 0) :
                type == RotateFlipType.RotateNoneFlipY ? new Matrix(1, 0, 0, -1, 0, h) :
                type == RotateFlipType.Rotate90FlipNone ? new Matrix(0, 1, -1, 0, h, 0) :
                type == RotateFlipType.Rotate270FlipNone ? new Matrix(0, -1, 1, 0, 0, w) :
                new Matrix(-1, 0, 0, -1, w, h);
            g.CompositingMode = CompositingMode.SourceCopy;
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = PixelOffsetMode.Half;
            g.Transform = turn;
            g.DrawImage(image, new Rectangle(0, 0, w, h));
        }

        public IViewCommand CommandImageFlatten
        {
            get { return GetCommand("ImageFlatten", Flatten, o => HasDocument(o) && ActiveDocumentWorkspace.Document.Layers.Count > 1); }
        }

        /// <summary>
        /// Blends the visible layers into one background layer.
        /// </summary>
        private void Flatten()
        {
            cx.DocumentWorkspace workspace = ActiveDocumentWorkspace;
            Document document = new Document(workspace.Document.Size);
            BitmapLayer layer = new BitmapLayer(workspace.Document.Flatten());
            layer.Name = GalroNix.WePaint.Strings.Layer_Background_Name;
            layer.IsBackground = true;
            document.Insert(0, layer);
            workspace.History.PushNewMemento(new DocumentHistoryMemento(GalroNix.WePaint.Strings.FlattenFunction_Name, null, workspace));
            workspace.Document = document;
        }

        #endregion

        #region Layers

        public IViewCommand CommandLayersAddNewLayer
        {
            get { return GetCommand("LayersAddNewLayer", () => PerformLayerAction(new AddBlankLayerAction()), HasDocument); }
        }

        public IViewCommand CommandLayersDuplicateLayer
        {
            get { return GetCommand("LayersDuplicateLayer", () => PerformLayerAction(new DuplicateLayerAction(ActiveDocumentWorkspace.ActiveLayer)), HasDocument); }
        }

        /// <summary>
        /// Runs an action that puts a new layer above the active one, and makes the new layer the
        /// active one.
        /// </summary>
        private void PerformLayerAction(cb.ActionBase action)
        {
            cx.DocumentWorkspace workspace = ActiveDocumentWorkspace;
            int index = workspace.ActiveLayerIndex;
            workspace.PerformAction(action);
            workspace.ActiveLayer = workspace.Document.Layers[index + 1];
        }

        public IViewCommand CommandLayersDeleteLayer
        {
            get { return GetCommand("LayersDeleteLayer", DeleteLayer, HasDocument); }
        }

        /// <summary>
        /// Removes the active layer; an image keeps at least one layer.
        /// </summary>
        private void DeleteLayer()
        {
            cx.DocumentWorkspace workspace = ActiveDocumentWorkspace;
            if (workspace.Document.Layers.Count == 1)
            {
                MessageService.Error(GalroNix.WePaint.Strings.DocumentWorkspace_DeleteLayerButtonClicked_MustHaveOneLayer, null, WorkspaceHost.FindForm());
                return;
            }
            Layer layer = workspace.ActiveLayer;
            workspace.History.PushNewMemento(new hq.LayerRemovedHistoryItem(GalroNix.WePaint.Strings.DeleteLayer_HistoryMementoName, null, workspace, layer, workspace.ActiveLayerIndex));
            workspace.Document.Remove(layer);
        }

        public IViewCommand CommandLayersMergeLayerDown
        {
            get { return GetCommand("LayersMergeLayerDown", MergeLayerDown, o => HasDocument(o) && ActiveDocumentWorkspace.ActiveLayerIndex > 0); }
        }

        /// <summary>
        /// Draws the active layer (as shown: visible, at its opacity) onto the one below it and
        /// removes it.
        /// </summary>
        private void MergeLayerDown()
        {
            cx.DocumentWorkspace workspace = ActiveDocumentWorkspace;
            int index = workspace.ActiveLayerIndex;
            Document merged = CopyDocument(workspace.Document);
            BitmapLayer top = (BitmapLayer)merged.Layers[index];
            BitmapLayer below = (BitmapLayer)merged.Layers[index - 1];
            if (top.Visible)
            {
                using (Graphics g = Graphics.FromImage(below.Surface.Bitmap))
                using (System.Drawing.Imaging.ImageAttributes attributes = new System.Drawing.Imaging.ImageAttributes())
                {
                    attributes.SetColorMatrix(new System.Drawing.Imaging.ColorMatrix { Matrix33 = top.Opacity / 255f });
                    g.DrawImage(top.Surface.Bitmap, top.Bounds, 0, 0, top.Width, top.Height, GraphicsUnit.Pixel, attributes);
                }
            }
            merged.Remove(top);
            workspace.History.PushNewMemento(new DocumentHistoryMemento(GalroNix.WePaint.Strings.MergeLayerDown_HistoryMementoName, null, workspace));
            workspace.Document = merged;
            workspace.ActiveLayer = below;
        }

        public IViewCommand CommandLayersMoveUp
        {
            get { return GetCommand("LayersMoveUp", () => MoveLayer(1, GalroNix.WePaint.Strings.MoveLayerUp_HistoryMementoName), o => HasDocument(o) && ActiveDocumentWorkspace.ActiveLayerIndex < ActiveDocumentWorkspace.Document.Layers.Count - 1); }
        }

        public IViewCommand CommandLayersMoveDown
        {
            get { return GetCommand("LayersMoveDown", () => MoveLayer(-1, GalroNix.WePaint.Strings.MoveLayerDown_HistoryMementoName), o => HasDocument(o) && ActiveDocumentWorkspace.ActiveLayerIndex > 0); }
        }

        private void MoveLayer(int by, string historyName)
        {
            cx.DocumentWorkspace workspace = ActiveDocumentWorkspace;
            int index = workspace.ActiveLayerIndex;
            Document moved = CopyDocument(workspace.Document);
            Layer layer = moved.Layers[index];
            moved.Move(layer, index + by);
            workspace.History.PushNewMemento(new DocumentHistoryMemento(historyName, null, workspace));
            workspace.Document = moved;
            workspace.ActiveLayer = layer;
        }

        /// <summary>
        /// A document with copies of the layers, for a change that is undone by swapping the
        /// documents back.
        /// </summary>
        private static Document CopyDocument(Document document)
        {
            Document copy = new Document(document.Size);
            foreach (Layer layer in document.Layers)
            {
                Layer clone = (Layer)layer.Clone();
                copy.Insert(copy.Layers.Count, clone);
            }
            copy.Dirty = document.Dirty;
            return copy;
        }

        public IViewCommand CommandLayersImportFromFile
        {
            get { return GetCommand("LayersImportFromFile", () => new OpenFilesAction().PerformAction(WorkspaceHost), HasDocument); }
        }

        public IViewCommand CommandLayersFlipHorizontal
        {
            get { return GetCommand("LayersFlipHorizontal", () => FlipLayer(GalroNix.WePaint.Strings.FlipLayerHorizontalAction_Name, RotateFlipType.RotateNoneFlipX), HasDocument); }
        }

        public IViewCommand CommandLayersFlipVertical
        {
            get { return GetCommand("LayersFlipVertical", () => FlipLayer(GalroNix.WePaint.Strings.FlipLayerVerticalAction_Name, RotateFlipType.RotateNoneFlipY), HasDocument); }
        }

        private void FlipLayer(string historyName, RotateFlipType type)
        {
            cx.DocumentWorkspace workspace = ActiveDocumentWorkspace;
            BitmapLayer layer = (BitmapLayer)workspace.ActiveLayer;
            using (PdnRegion whole = new PdnRegion(layer.Bounds))
            {
                workspace.History.PushNewMemento(new BitmapHistoryMemento(historyName, null, workspace, workspace.ActiveLayerIndex, whole));
            }
            using (Bitmap original = new Bitmap(layer.Surface.Bitmap))
            using (Graphics g = Graphics.FromImage(layer.Surface.Bitmap))
            {
                DrawTurned(g, original, type);
            }
            layer.Invalidate();
        }

        public IViewCommand CommandLayersLayerProperties
        {
            get { return GetCommand("LayersLayerProperties", () => ActiveDocumentWorkspace.PerformAction(new LayerConfigAction()), HasDocument); }
        }

        /// <summary>
        /// Runs the effect the effects menu put on the Layers menu.
        /// </summary>
        public IViewCommand CommandConfigurableEffect
        {
            get { return GetCommand("ConfigurableEffect", () => RunEffect(ConfigurableEffectEntry), o => HasDocument(o) && ConfigurableEffectEntry != null); }
        }

        /// <summary>
        /// Runs a recent effect again; false when it did not run.
        /// </summary>
        public bool RunEffect(ImageEntry entry)
        {
            if (entry == null || entry.Run == null || ActiveDocumentWorkspace == null || !entry.Run())
            {
                return false;
            }
            CommandSet.SetCurrentItem(entry);
            return true;
        }

        /// <summary>
        /// Adds an image (the parameter) as a new layer of the active image, or opens it as a new
        /// image when none is open.
        /// </summary>
        public IViewCommand GetInsertImageCommand()
        {
            return GetCommand("InsertImage", image =>
            {
                if (ActiveDocumentWorkspace == null)
                {
                    AddDocument(Document.FromImage((Image)image), null, null).Document.Dirty = true;
                }
                else
                {
                    AddLayerWithImage((Image)image, GalroNix.WePaint.Strings.ImportFromFileAction_Name, GalroNix.WePaint.Strings.ImportFromFileAction_Name);
                }
            });
        }

        /// <summary>
        /// Makes the shape (the parameter) the one the shape gallery shows as chosen.
        /// </summary>
        public IViewCommand GetApplyShapeCommand()
        {
            return GetCommand("ApplyShape", shape => this.appEnvironment.CustomShape = (ShapeDefinition)shape);
        }

        /// <summary>
        /// The Acquire menu's add-in items follow the add-ins installed; there are none here.
        /// </summary>
        public void UpdateAddinsMenuVisibility()
        {
        }

        #endregion
    }
}
