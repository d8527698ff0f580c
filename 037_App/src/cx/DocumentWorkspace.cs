using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalroNix.Windows;
using GalroNix.WePaint;
using GalroNix.WePaint.PresentationCore;

namespace cx
{
    /// <summary>
    /// One open image on screen: the canvas that shows its document at a zoom, with the
    /// selection's outline and the active tool's overlays, and sends the mouse to the active tool
    /// in image coordinates. It keeps the document's active layer, selection, history and where
    /// the image is saved, and runs actions on them.
    /// </summary>
    public class DocumentWorkspace : ScrollableControl, cw.ActionContext
    {
        private const int Margin = 8;
        private Document document;
        private Layer activeLayer;
        private readonly Selection selection = new Selection();
        private readonly HistoryStack history = new HistoryStack();
        private readonly CanvasRendererList renderers = new CanvasRendererList();
        private ZoomBasis zoomBasis = ZoomBasis.FitToWindow;
        private double scaleFactor = 1;
        private string filePath;
        private IDocumentFileFormatter fileType;
        private SaveConfigToken saveConfigToken;
        private Type activeToolType;
        private h.ToolBase activeTool;

        public event EventHandler DocumentChanged;

        public event EventHandler ActiveLayerChanged;

        public event EventHandler ZoomChanged;

        /// <summary>
        /// Raised when the image is saved under a path (FilePath tells which).
        /// </summary>
        public event EventHandler Saved;

        /// <summary>
        /// Raised with the image coordinates under the pointer.
        /// </summary>
        public event MouseEventHandler PointerMoved;

        public DocumentWorkspace()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            AutoScroll = true;
            BackColor = SystemColors.AppWorkspace;
            this.selection.Changed += (s, e) => Invalidate();
            this.renderers.Invalidated += (s, e) => Invalidate();
        }

        public Document Document
        {
            get { return this.document; }
            set
            {
                if (this.document != null)
                {
                    this.document.Invalidated -= OnDocumentInvalidated;
                    this.document.LayersChanged -= OnLayersChanged;
                }
                this.document = value;
                this.document.Invalidated += OnDocumentInvalidated;
                this.document.LayersChanged += OnLayersChanged;
                this.selection.ClipRectangle = this.document.Bounds;
                this.selection.Reset();
                if (this.activeLayer == null || this.document.IndexOf(this.activeLayer) < 0)
                {
                    this.activeLayer = this.document.Layers[this.document.Layers.Count - 1];
                }
                UpdateZoom();
                RestartTool();
                if (DocumentChanged != null)
                {
                    DocumentChanged(this, EventArgs.Empty);
                }
                if (ActiveLayerChanged != null)
                {
                    ActiveLayerChanged(this, EventArgs.Empty);
                }
            }
        }

        public Layer ActiveLayer
        {
            get { return this.activeLayer; }
            set
            {
                if (this.activeLayer == value)
                {
                    return;
                }
                this.activeLayer = value;
                RestartTool();
                if (ActiveLayerChanged != null)
                {
                    ActiveLayerChanged(this, EventArgs.Empty);
                }
            }
        }

        public int ActiveLayerIndex
        {
            get { return this.document.IndexOf(this.activeLayer); }
        }

        public Layer ActiveElement
        {
            get { return this.activeLayer; }
        }

        public Selection Selection
        {
            get { return this.selection; }
        }

        public HistoryStack History
        {
            get { return this.history; }
        }

        public CanvasRendererList Renderers
        {
            get { return this.renderers; }
        }

        /// <summary>
        /// The drawing settings the tools use.
        /// </summary>
        public AppEnvironment AppEnvironment { get; set; }

        public ZoomBasis ZoomBasis
        {
            get { return this.zoomBasis; }
            set
            {
                this.zoomBasis = value;
                UpdateZoom();
            }
        }

        /// <summary>
        /// The zoom, 1 for actual size; setting it stops fitting the image to the window.
        /// </summary>
        public double ScaleFactor
        {
            get { return this.scaleFactor; }
            set
            {
                this.scaleFactor = value;
                this.zoomBasis = ZoomBasis.ScaleFactor;
                UpdateZoom();
            }
        }

        public string FilePath
        {
            get { return this.filePath; }
        }

        public void GetSaveState(out string pathAndFileName, out IDocumentFileFormatter formatter, out SaveConfigToken token)
        {
            pathAndFileName = this.filePath;
            formatter = this.fileType;
            token = this.saveConfigToken;
        }

        public void SetSaveState(string pathAndFileName, IDocumentFileFormatter formatter, SaveConfigToken token)
        {
            this.filePath = pathAndFileName;
            this.fileType = formatter;
            this.saveConfigToken = token;
        }

        public string GetFilePath()
        {
            return this.filePath;
        }

        /// <summary>
        /// The image's file name, or the name of an image never saved.
        /// </summary>
        public string GetTitle()
        {
            return string.IsNullOrEmpty(this.filePath) ? GalroNix.WePaint.Strings.Untitled_FriendlyName : Path.GetFileName(this.filePath);
        }

        /// <summary>
        /// Saves where the image was opened or last saved; an image without a path, or whose type
        /// cannot be written, is saved as a new file. False when nothing was saved.
        /// </summary>
        public bool DoSave()
        {
            FileType type = this.fileType as FileType;
            if (string.IsNullOrEmpty(this.filePath) || type == null || !type.SupportsSaving)
            {
                return DoSaveAs();
            }
            return SaveTo(this.filePath, type);
        }

        /// <summary>
        /// Asks for a file and a type and saves there. False when cancelled or failed.
        /// </summary>
        public bool DoSaveAs()
        {
            FileType[] types = FileTypes.GetFileTypes().Where(t => t.SupportsSaving).ToArray();
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = GalroNix.WePaint.Strings.SaveAsDialog_Title;
                dialog.Filter = string.Join("|", types.Select(t => t.GetFilter()).ToArray());
                FileType current = this.fileType as FileType;
                int index = Array.IndexOf(types, current);
                dialog.FilterIndex = index < 0 ? 1 : index + 1;
                dialog.FileName = string.IsNullOrEmpty(this.filePath) ? GetTitle() : Path.GetFileNameWithoutExtension(this.filePath);
                if (!string.IsNullOrEmpty(this.filePath))
                {
                    dialog.InitialDirectory = Path.GetDirectoryName(this.filePath);
                }
                if (dialog.ShowDialog(FindForm()) != DialogResult.OK)
                {
                    return false;
                }
                FileType type = FileTypes.GetFileType(dialog.FileName);
                string path = dialog.FileName;
                if (type == null || !type.SupportsSaving)
                {
                    type = types[dialog.FilterIndex - 1];
                    path += "." + type.Extensions[0];
                }
                return SaveTo(path, type);
            }
        }

        private bool SaveTo(string path, FileType type)
        {
            try
            {
                using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    type.Save(this.document, stream, this.saveConfigToken);
                }
            }
            catch (Exception ex)
            {
                MessageService.Error(GalroNix.WePaint.Strings.SaveImage_Error_Exception + Environment.NewLine + ex.Message, null, FindForm());
                return false;
            }
            SetSaveState(path, type, this.saveConfigToken);
            this.document.Dirty = false;
            if (Saved != null)
            {
                Saved(this, EventArgs.Empty);
            }
            return true;
        }

        /// <summary>
        /// The image as shown, as a new bitmap.
        /// </summary>
        public Image CreateSnapshotImage()
        {
            using (Surface flat = this.document.Flatten())
            {
                return new Bitmap(flat.Bitmap);
            }
        }

        /// <summary>
        /// Runs an action on this workspace and keeps its history step.
        /// </summary>
        internal void PerformAction(cb.ActionBase action)
        {
            PushResult(action.PerformAction(this));
        }

        internal void PerformAction(m.ActionBase action)
        {
            PushResult(action.PerformAction(this));
        }

        private void PushResult(l.ActionResult result)
        {
            if (result != null)
            {
                this.history.PushNewMemento(result);
            }
        }

        public Type ActiveToolType
        {
            get { return this.activeToolType; }
            set
            {
                this.activeToolType = value;
                RestartTool();
            }
        }

        /// <summary>
        /// A tool of the type on the workspace (null for one only asked its name), by the type's
        /// constructor for a workspace, or for a layer and a workspace.
        /// </summary>
        public static h.ToolBase CreateTool(Type toolType, DocumentWorkspace workspace)
        {
            if (toolType.GetConstructor(new Type[] { typeof(DocumentWorkspace) }) != null)
            {
                return (h.ToolBase)Activator.CreateInstance(toolType, workspace);
            }
            return (h.ToolBase)Activator.CreateInstance(toolType, workspace == null ? null : workspace.ActiveLayer, workspace);
        }

        private void RestartTool()
        {
            if (this.activeTool != null)
            {
                this.activeTool.Deactivate();
                this.activeTool = null;
            }
            if (this.activeToolType != null && this.document != null && this.activeLayer != null)
            {
                this.activeTool = CreateTool(this.activeToolType, this);
                this.activeTool.Activate();
            }
            else
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Where the image is drawn in the control.
        /// </summary>
        public Rectangle GetImageBounds()
        {
            Size size = new Size((int)Math.Ceiling(this.document.Width * this.scaleFactor), (int)Math.Ceiling(this.document.Height * this.scaleFactor));
            Rectangle client = ClientRectangle;
            int x = size.Width + 2 * Margin <= client.Width ? (client.Width - size.Width) / 2 : Margin + AutoScrollPosition.X;
            int y = size.Height + 2 * Margin <= client.Height ? (client.Height - size.Height) / 2 : Margin + AutoScrollPosition.Y;
            return new Rectangle(new Point(x, y), size);
        }

        public Point ClientToImage(Point point)
        {
            Rectangle bounds = GetImageBounds();
            return new Point((int)Math.Floor((point.X - bounds.X) / this.scaleFactor), (int)Math.Floor((point.Y - bounds.Y) / this.scaleFactor));
        }

        private Matrix GetImageToClient()
        {
            Rectangle bounds = GetImageBounds();
            Matrix matrix = new Matrix();
            matrix.Translate(bounds.X, bounds.Y);
            matrix.Scale((float)this.scaleFactor, (float)this.scaleFactor);
            return matrix;
        }

        private void UpdateZoom()
        {
            if (this.document == null)
            {
                return;
            }
            if (this.zoomBasis == ZoomBasis.FitToWindow)
            {
                Size room = ClientSize - new Size(2 * Margin, 2 * Margin);
                double fit = Math.Min((double)room.Width / this.document.Width, (double)room.Height / this.document.Height);
                this.scaleFactor = Math.Max(0.01, Math.Min(1, fit));
            }
            AutoScrollMinSize = new Size((int)(this.document.Width * this.scaleFactor) + 2 * Margin, (int)(this.document.Height * this.scaleFactor) + 2 * Margin);
            Invalidate();
            if (ZoomChanged != null)
            {
                ZoomChanged(this, EventArgs.Empty);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (this.zoomBasis == ZoomBasis.FitToWindow)
            {
                UpdateZoom();
            }
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            Invalidate();
        }

        private void OnDocumentInvalidated(object sender, InvalidateEventArgs e)
        {
            using (Matrix matrix = GetImageToClient())
            {
                Point[] corners = { e.InvalidRect.Location, new Point(e.InvalidRect.Right, e.InvalidRect.Bottom) };
                matrix.TransformPoints(corners);
                Rectangle rect = Rectangle.FromLTRB(corners[0].X, corners[0].Y, corners[1].X, corners[1].Y);
                rect.Inflate(2, 2);
                Invalidate(rect);
            }
        }

        private void OnLayersChanged(object sender, EventArgs e)
        {
            if (this.document.IndexOf(this.activeLayer) < 0 && this.document.Layers.Count > 0)
            {
                ActiveLayer = this.document.Layers[Math.Min(Math.Max(0, this.document.Layers.Count - 1), this.document.Layers.Count - 1)];
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.document == null)
            {
                return;
            }
            Graphics g = e.Graphics;
            Rectangle bounds = GetImageBounds();
            using (HatchBrush checker = new HatchBrush(HatchStyle.LargeCheckerBoard, Color.LightGray, Color.White))
            {
                g.FillRectangle(checker, bounds);
            }
            g.InterpolationMode = this.scaleFactor >= 1 ? InterpolationMode.NearestNeighbor : InterpolationMode.Bilinear;
            g.PixelOffsetMode = PixelOffsetMode.Half;
            this.document.Render(g, bounds);
            g.PixelOffsetMode = PixelOffsetMode.Default;
            using (Matrix matrix = GetImageToClient())
            {
                GraphicsPath outline = this.selection.CreatePath();
                if (outline != null)
                {
                    using (outline)
                    using (Pen white = new Pen(Color.White))
                    using (Pen black = new Pen(Color.Black) { DashStyle = DashStyle.Dash })
                    {
                        outline.Transform(matrix);
                        g.DrawPath(white, outline);
                        g.DrawPath(black, outline);
                    }
                }
                this.renderers.Render(g, matrix);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            if (this.activeTool != null)
            {
                this.activeTool.PerformMouseDown(ToImage(e));
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (this.document == null)
            {
                return;
            }
            MouseEventArgs imageArgs = ToImage(e);
            if (this.activeTool != null)
            {
                this.activeTool.PerformMouseMove(imageArgs);
            }
            if (PointerMoved != null)
            {
                PointerMoved(this, imageArgs);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (this.activeTool != null)
            {
                this.activeTool.PerformMouseUp(ToImage(e));
            }
        }

        private MouseEventArgs ToImage(MouseEventArgs e)
        {
            Point point = ClientToImage(e.Location);
            return new MouseEventArgs(e.Button, e.Clicks, point.X, point.Y, e.Delta);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.activeTool != null)
            {
                this.activeTool.Deactivate();
                this.activeTool = null;
            }
            base.Dispose(disposing);
        }
    }
}
