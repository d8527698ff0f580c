using System;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.WePaint.PresentationCore;

namespace GalroNix.WePaint
{
    /// <summary>
    /// One layer of a document: its name, visibility, opacity and whether it is the background.
    /// The document draws its visible layers bottom to top.
    /// </summary>
    public abstract class Layer : ICloneable, IDisposable
    {
        private string name;
        private bool visible = true;
        private byte opacity = 255;
        private bool isBackground;
        private Guid id = Guid.NewGuid();
        private readonly int width;
        private readonly int height;

        /// <summary>
        /// Raised with the area that changed; layer-wide changes give the whole bounds.
        /// </summary>
        public event InvalidateEventHandler Invalidated;

        public event EventHandler PropertyChanged;

        protected Layer(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        protected Layer(Layer copyMe)
            : this(copyMe.width, copyMe.height)
        {
            this.name = copyMe.name;
            this.visible = copyMe.visible;
            this.opacity = copyMe.opacity;
            this.isBackground = copyMe.isBackground;
        }

        public Guid Id
        {
            get { return this.id; }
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

        public string Name
        {
            get { return this.name; }
            set
            {
                this.name = value;
                PerformPropertyChanged();
            }
        }

        public bool Visible
        {
            get { return this.visible; }
            set
            {
                this.visible = value;
                PerformPropertyChanged();
                Invalidate();
            }
        }

        public byte Opacity
        {
            get { return this.opacity; }
            set
            {
                this.opacity = value;
                PerformPropertyChanged();
                Invalidate();
            }
        }

        public bool IsBackground
        {
            get { return this.isBackground; }
            set
            {
                this.isBackground = value;
                PerformPropertyChanged();
            }
        }

        /// <summary>
        /// The layer's properties as one object, for LoadProperties to put back.
        /// </summary>
        public object SaveProperties()
        {
            return new LayerProperties(this.name, this.visible, this.opacity, this.isBackground);
        }

        /// <summary>
        /// Puts back what SaveProperties returned; with suppressUpdate no event is raised (the
        /// caller raises PerformPropertyChanged when it is done).
        /// </summary>
        public void LoadProperties(object oldState, bool suppressUpdate)
        {
            LayerProperties properties = (LayerProperties)oldState;
            this.name = properties.Name;
            this.visible = properties.Visible;
            this.opacity = properties.Opacity;
            this.isBackground = properties.IsBackground;
            if (!suppressUpdate)
            {
                PerformPropertyChanged();
            }
            Invalidate();
        }

        public void PerformPropertyChanged()
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, EventArgs.Empty);
            }
        }

        public void Invalidate()
        {
            Invalidate(Bounds);
        }

        public void Invalidate(Rectangle rect)
        {
            if (Invalidated != null)
            {
                Invalidated(this, new InvalidateEventArgs(rect));
            }
        }

        public void Invalidate(PdnRegion region)
        {
            Invalidate(region.GetBoundsInt());
        }

        /// <summary>
        /// The dialog that edits this layer's properties.
        /// </summary>
        public abstract Form CreateConfigDialog();

        public abstract object Clone();

        public virtual void Dispose()
        {
        }

        [Serializable]
        private sealed class LayerProperties
        {
            public readonly string Name;
            public readonly bool Visible;
            public readonly byte Opacity;
            public readonly bool IsBackground;

            public LayerProperties(string name, bool visible, byte opacity, bool isBackground)
            {
                Name = name;
                Visible = visible;
                Opacity = opacity;
                IsBackground = isBackground;
            }
        }
    }
}
