using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using GalroNix.WePaint.PresentationCore;

namespace GalroNix.WePaint
{
    /// <summary>
    /// An image of one size made of layers, drawn bottom (index 0) to top.
    /// </summary>
    public class Document : IDisposable
    {
        private readonly int width;
        private readonly int height;
        private readonly List<Layer> layers = new List<Layer>();
        private bool dirty;

        /// <summary>
        /// Raised with the area of the image that must be drawn again.
        /// </summary>
        public event InvalidateEventHandler Invalidated;

        /// <summary>
        /// Raised when a layer is added, removed or moved, or a layer's properties change.
        /// </summary>
        public event EventHandler LayersChanged;

        public event EventHandler DirtyChanged;

        public Document(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        public Document(Size size)
            : this(size.Width, size.Height)
        {
        }

        public int Width
        {
            get { return this.width; }
        }

        public int Height
        {
            get { return this.height; }
        }

        public Size Size
        {
            get { return new Size(this.width, this.height); }
        }

        public Rectangle Bounds
        {
            get { return new Rectangle(0, 0, this.width, this.height); }
        }

        /// <summary>
        /// The layers bottom to top.
        /// </summary>
        public ReadOnlyCollection<Layer> Layers
        {
            get { return this.layers.AsReadOnly(); }
        }

        public IEnumerable<Layer> AllLayerElements
        {
            get { return this.layers.ToArray(); }
        }

        /// <summary>
        /// True once the document changed after it was opened or saved.
        /// </summary>
        public bool Dirty
        {
            get { return this.dirty; }
            set
            {
                if (this.dirty == value)
                {
                    return;
                }
                this.dirty = value;
                if (DirtyChanged != null)
                {
                    DirtyChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// A document of the image's size whose only layer, the background, holds the image.
        /// </summary>
        public static Document FromImage(Image image)
        {
            Document document = new Document(image.Width, image.Height);
            BitmapLayer layer = new BitmapLayer(image.Width, image.Height);
            layer.IsBackground = true;
            layer.Name = Strings.Layer_Background_Name;
            using (Bitmap bitmap = new Bitmap(image))
            {
                layer.Surface.CopyFromGdipBitmap(bitmap, false);
            }
            document.Insert(0, layer);
            document.Dirty = false;
            return document;
        }

        public int IndexOf(Layer layer)
        {
            return this.layers.IndexOf(layer);
        }

        public Layer GetLayerById(Guid id)
        {
            return this.layers.Find(layer => layer.Id == id);
        }

        public void Insert(int index, Layer layer)
        {
            this.layers.Insert(index, layer);
            layer.Invalidated += OnLayerInvalidated;
            layer.PropertyChanged += OnLayerPropertyChanged;
            OnLayersChanged();
            layer.Invalidate();
        }

        /// <summary>
        /// Puts the layer just above the given one, or on top when that one is not in the
        /// document.
        /// </summary>
        public void InsertUp(Layer newLayer, Layer below)
        {
            int index = this.layers.IndexOf(below);
            Insert(index < 0 ? this.layers.Count : index + 1, newLayer);
        }

        public void Remove(Layer layer)
        {
            if (!this.layers.Remove(layer))
            {
                return;
            }
            layer.Invalidated -= OnLayerInvalidated;
            layer.PropertyChanged -= OnLayerPropertyChanged;
            OnLayersChanged();
            Invalidate(Bounds);
        }

        /// <summary>
        /// Moves a layer to another index, keeping the others in order.
        /// </summary>
        public void Move(Layer layer, int newIndex)
        {
            this.layers.Remove(layer);
            this.layers.Insert(newIndex, layer);
            OnLayersChanged();
            Invalidate(Bounds);
        }

        /// <summary>
        /// Draws the visible layers, each at its opacity, over what the graphics already holds.
        /// </summary>
        public void Render(Graphics g, Rectangle destination)
        {
            foreach (Layer layer in this.layers)
            {
                BitmapLayer bitmapLayer = layer as BitmapLayer;
                if (bitmapLayer == null || !layer.Visible || layer.Opacity == 0)
                {
                    continue;
                }
                using (ImageAttributes attributes = new ImageAttributes())
                {
                    ColorMatrix matrix = new ColorMatrix();
                    matrix.Matrix33 = layer.Opacity / 255f;
                    attributes.SetColorMatrix(matrix);
                    g.DrawImage(bitmapLayer.Surface.Bitmap, destination, 0, 0, this.width, this.height, GraphicsUnit.Pixel, attributes);
                }
            }
        }

        /// <summary>
        /// The image as it is shown: the visible layers blended into one surface.
        /// </summary>
        public Surface Flatten()
        {
            Surface surface = new Surface(this.width, this.height);
            using (Graphics g = Graphics.FromImage(surface.Bitmap))
            {
                Render(g, Bounds);
            }
            return surface;
        }

        public void Invalidate(Rectangle rect)
        {
            Dirty = true;
            if (Invalidated != null)
            {
                Invalidated(this, new InvalidateEventArgs(rect));
            }
        }

        private void OnLayerInvalidated(object sender, InvalidateEventArgs e)
        {
            Invalidate(e.InvalidRect);
        }

        private void OnLayerPropertyChanged(object sender, EventArgs e)
        {
            Dirty = true;
            OnLayersChanged();
        }

        private void OnLayersChanged()
        {
            Dirty = true;
            if (LayersChanged != null)
            {
                LayersChanged(this, EventArgs.Empty);
            }
        }

        public void Dispose()
        {
            foreach (Layer layer in this.layers)
            {
                layer.Dispose();
            }
            this.layers.Clear();
        }
    }
}
