using System;
using System.Drawing;
using GalroNix.WePaint.PresentationCore;

namespace GalroNix.WePaint
{
    /// <summary>
    /// The drawing settings the tools share: the two colours, the pen, antialiasing and the shape
    /// chosen in the shape gallery.
    /// </summary>
    public class AppEnvironment
    {
        private Color primaryColor = Color.Black;
        private Color secondaryColor = Color.White;
        private bool antiAliasing = true;
        private ShapeDefinition customShape;
        private EventHandler changed;

        public AppEnvironment()
        {
            PenInfo = new PenInfo(this);
            BrushInfo = new BrushInfo();
        }

        public Color PrimaryColor
        {
            get { return this.primaryColor; }
            set
            {
                this.primaryColor = value;
                OnChanged();
            }
        }

        public Color SecondaryColor
        {
            get { return this.secondaryColor; }
            set
            {
                this.secondaryColor = value;
                OnChanged();
            }
        }

        public bool AntiAliasing
        {
            get { return this.antiAliasing; }
            set
            {
                this.antiAliasing = value;
                OnChanged();
            }
        }

        public PenInfo PenInfo { get; private set; }

        public BrushInfo BrushInfo { get; private set; }

        public ShapeDefinition CustomShape
        {
            get { return this.customShape; }
            set
            {
                this.customShape = value;
                OnChanged();
            }
        }

        public void AddChanged(EventHandler handler)
        {
            this.changed += handler;
        }

        internal void OnChanged()
        {
            if (this.changed != null)
            {
                this.changed(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// The pen the tools draw with.
    /// </summary>
    public class PenInfo
    {
        private readonly AppEnvironment owner;
        private float width = 2;

        internal PenInfo(AppEnvironment owner)
        {
            this.owner = owner;
        }

        public float Width
        {
            get { return this.width; }
            set
            {
                this.width = value;
                this.owner.OnChanged();
            }
        }

        public Pen CreatePen(BrushInfo brushInfo, Color foreColor, Color backColor)
        {
            return new Pen(brushInfo.CreateBrush(foreColor, backColor), this.width);
        }
    }

    /// <summary>
    /// How areas are filled: with the foreground colour.
    /// </summary>
    public class BrushInfo
    {
        public Brush CreateBrush(Color foreColor, Color backColor)
        {
            return new SolidBrush(foreColor);
        }
    }
}
