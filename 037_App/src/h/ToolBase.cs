using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.WePaint;
using GalroNix.WePaint.PresentationCore;

namespace h
{
    /// <summary>
    /// A tool of a document workspace: it gets the canvas's mouse events in image coordinates,
    /// draws on the active layer and pushes its history steps. While a stroke runs, SaveRegion
    /// keeps the layer's pixels as they were before the stroke in the scratch surface.
    /// </summary>
    public abstract class ToolBase
    {
        private readonly cx.DocumentWorkspace documentWorkspace;
        private readonly ImageResource image;
        private readonly string name;
        private readonly string helpText;
        private readonly char hotKey;
        private readonly ToolBarConfigItems toolBarConfigItems;
        private Surface scratchSurface;
        private bool[] saved;
        private Cursor cursor;

        protected ToolBase(cx.DocumentWorkspace documentWorkspace, ImageResource image, string name, string helpText, char hotKey, bool skipIfActiveOnHotKey, ToolBarConfigItems toolBarConfigItems)
        {
            this.documentWorkspace = documentWorkspace;
            this.image = image;
            this.name = name;
            this.helpText = helpText;
            this.hotKey = hotKey;
            this.toolBarConfigItems = toolBarConfigItems;
        }

        /// <summary>
        /// The name given, else the program's string named after the tool's type.
        /// </summary>
        public string Name
        {
            get { return this.name ?? GalroNix.WePaint.Strings.ResourceManager.GetString(GetType().Name + "_Name") ?? GetType().Name; }
        }

        public string HelpText
        {
            get { return this.helpText; }
        }

        public ImageResource Image
        {
            get { return this.image; }
        }

        public char HotKey
        {
            get { return this.hotKey; }
        }

        public ToolBarConfigItems ToolBarConfigItems
        {
            get { return this.toolBarConfigItems; }
        }

        /// <summary>
        /// The canvas's cursor while this tool is active.
        /// </summary>
        public Cursor Cursor
        {
            get { return this.cursor; }
            set
            {
                this.cursor = value;
                this.documentWorkspace.Cursor = value ?? Cursors.Default;
            }
        }

        public void Activate()
        {
            OnInitialize();
            OnActivate();
            Cursor = OnGetCursor();
        }

        public void Deactivate()
        {
            OnDeactivate();
            OnFinishStroke();
            ClearSavedMemory();
            if (this.scratchSurface != null)
            {
                this.scratchSurface.Dispose();
                this.scratchSurface = null;
            }
        }

        public void PerformMouseDown(MouseEventArgs e)
        {
            OnMouseDown(e);
        }

        public void PerformMouseMove(MouseEventArgs e)
        {
            OnMouseMove(e);
        }

        public void PerformMouseUp(MouseEventArgs e)
        {
            OnMouseUp(e);
        }

        protected virtual void OnInitialize()
        {
        }

        protected virtual void OnActivate()
        {
        }

        protected virtual void OnDeactivate()
        {
        }

        /// <summary>
        /// Undoes what OnInitialize set up, when the tool stops being the active one.
        /// </summary>
        protected virtual void OnFinishStroke()
        {
        }

        protected virtual Cursor OnGetCursor()
        {
            return Cursors.Default;
        }

        protected virtual void OnMouseDown(MouseEventArgs e)
        {
        }

        protected virtual void OnMouseMove(MouseEventArgs e)
        {
        }

        protected virtual void OnMouseUp(MouseEventArgs e)
        {
        }

        protected cx.DocumentWorkspace GetDocumentWorkspace()
        {
            return this.documentWorkspace;
        }

        protected Layer GetActiveLayer()
        {
            return this.documentWorkspace.ActiveLayer;
        }

        protected int GetActiveLayerIndex()
        {
            return this.documentWorkspace.ActiveLayerIndex;
        }

        /// <summary>
        /// A graphics over the active layer's pixels; the caller disposes it.
        /// </summary>
        protected RenderArgs GetRenderArgs()
        {
            return new RenderArgs(((BitmapLayer)GetActiveLayer()).Surface);
        }

        protected CanvasRendererList GetRendererList()
        {
            return this.documentWorkspace.Renderers;
        }

        protected Selection GetSelection()
        {
            return this.documentWorkspace.Selection;
        }

        protected HistoryStack GetHistory()
        {
            return this.documentWorkspace.History;
        }

        protected AppEnvironment GetAppEnvironment()
        {
            return this.documentWorkspace.AppEnvironment;
        }

        /// <summary>
        /// Pixels of the active layer as they were before the stroke, where SaveRegion kept them.
        /// </summary>
        protected Surface GetScratchSurface()
        {
            Size size = this.documentWorkspace.Document.Size;
            if (this.scratchSurface == null || this.scratchSurface.Size != size)
            {
                if (this.scratchSurface != null)
                {
                    this.scratchSurface.Dispose();
                }
                this.scratchSurface = new Surface(size);
                this.saved = null;
            }
            return this.scratchSurface;
        }

        /// <summary>
        /// Keeps the active layer's pixels in the rectangle (and the region, when given) in the
        /// scratch surface, unless this stroke kept them already: only pixels not yet changed are
        /// kept.
        /// </summary>
        protected void SaveRegion(PdnRegion saveMeRegion, Rectangle saveMeBounds)
        {
            Surface scratch = GetScratchSurface();
            Surface layerSurface = ((BitmapLayer)GetActiveLayer()).Surface;
            if (this.saved == null)
            {
                this.saved = new bool[scratch.Width * scratch.Height];
            }
            Rectangle[] areas = saveMeRegion == null ? new Rectangle[0] : saveMeRegion.GetRegionScansReadOnlyInt();
            foreach (Rectangle area in areas.Concat(new[] { saveMeBounds }))
            {
                Rectangle rect = Rectangle.Intersect(area, scratch.Bounds);
                for (int y = rect.Top; y < rect.Bottom; ++y)
                {
                    for (int x = rect.Left; x < rect.Right; ++x)
                    {
                        if (!this.saved[y * scratch.Width + x])
                        {
                            this.saved[y * scratch.Width + x] = true;
                            scratch[x, y] = layerSurface[x, y];
                        }
                    }
                }
            }
            scratch.Unlock();
            layerSurface.Unlock();
        }

        /// <summary>
        /// Forgets what SaveRegion kept, so the next stroke keeps its own pixels.
        /// </summary>
        protected void ClearSavedMemory()
        {
            this.saved = null;
        }

        /// <summary>
        /// Draws the canvas now.
        /// </summary>
        protected void Update()
        {
            this.documentWorkspace.Update();
        }
    }
}
