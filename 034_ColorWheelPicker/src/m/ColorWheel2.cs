using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ColorEvents;
using ColorWheelSetup;
using GalroNix.WePaint.ColorWheels;

namespace m
{
    /// <summary>
    /// The colour wheel of the colour picker. It keeps the wheel's state (its square, hue points
    /// and colours, marker and triangle) and hands drawing and picking to the routines of its
    /// display style, which WheelRendererSelector assigns from the renderers.
    /// </summary>
    public class ColorWheel2 : Control
    {
        public delegate void WheelColorChangedHandler(object sender, ColorChangedEventArgs e);

        public delegate void WheelDisplayChangedHandler(object sender, ColorCancelEventArgs e);

        private Color color = Color.Empty;
        private Color currColor = Color.Empty;
        private ColorWheelDisplayStyle displayStyle = ColorWheelDisplayStyle.ColorWheel;
        private HorizontalAlignment alignment = HorizontalAlignment.Center;
        private float[] spectrumColorLocations;

        public event WheelColorChangedHandler ColorChanged;

        public event WheelDisplayChangedHandler DisplayChanged;

        /// <summary>
        /// Finds the colour under a point without choosing it (the pointer hovering).
        /// </summary>
        public Action<ColorWheel2, Point> DetectColorFromRegionPointFunction;

        /// <summary>
        /// Rebuilds the hue points, colours and regions for the wheel's square.
        /// </summary>
        public Action<ColorWheel2> RecreateColorWheelRegionsFunction;

        /// <summary>
        /// Places the marker where the current colour lies.
        /// </summary>
        public Action<ColorWheel2> DetectColorsFromColorWheelTrianglePartFunction;

        /// <summary>
        /// Chooses the colour at a point (the pointer pressed or dragged).
        /// </summary>
        public Action<ColorWheel2, Point> MoveDirectionMarkerFunction;

        public Action<ColorWheel2, Graphics> RenderColorWheelFunction;

        public Action<ColorWheel2, Graphics> DrawSelectorFunction;

        /// <summary>
        /// Picks the marker's colour so it shows against the current colour.
        /// </summary>
        public Action<ColorWheel2> TextColorFunction;

        public Color[] Colors;
        public PointF[] Points;
        public Region[] ColorWheelRegion;
        public Rectangle ColorWheeSmallCenterRegion;
        public PointF[] SelectedTrianglePoints;
        public GraphicsPath SelectedTriangleRegion;
        public Color SelectedTriangleColor;
        public Point MarkerPosition;
        public Color TextColor;
        public double AngleRadOffset;
        public ColorWheelRenderMode ColorWheelDisplayMode = ColorWheelRenderMode.Computed;
        public ColorWheelRenderPurpose RenderPurpose = ColorWheelRenderPurpose.Display;
        public bool ForceColorWheelTriangleSelection;
        public bool ForceTriangleWheelRendering;

        public ColorWheel2()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            SmoothingMode = SmoothingMode.AntiAlias;
            WheelRendererSelector.ApplyStyleRenderers(this);
        }

        /// <summary>
        /// The square the wheel is drawn in, placed in the control by Alignment.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Rectangle Region { get; private set; }

        /// <summary>
        /// The chosen colour; setting it moves the marker to it.
        /// </summary>
        public Color Color
        {
            get { return this.color; }
            set { SetColorWithOptions(value, Point.Empty, value); }
        }

        /// <summary>
        /// The wheel's own colour at the chosen point (for the ring, the full hue).
        /// </summary>
        [Browsable(false)]
        public Color CurrColor
        {
            get { return this.currColor; }
        }

        public ColorWheelDisplayStyle DisplayStyle
        {
            get { return this.displayStyle; }
            set
            {
                if (this.displayStyle == value)
                {
                    return;
                }
                ColorCancelEventArgs args = new ColorCancelEventArgs(this.color);
                if (DisplayChanged != null)
                {
                    DisplayChanged(this, args);
                }
                if (args.Cancel)
                {
                    return;
                }
                this.displayStyle = value;
                WheelRendererSelector.ApplyStyleRenderers(this);
                Invalidate();
            }
        }

        public ColorWheelDisplayStyle ColorStyle
        {
            get { return DisplayStyle; }
            set { DisplayStyle = value; }
        }

        public HorizontalAlignment Alignment
        {
            get { return this.alignment; }
            set
            {
                this.alignment = value;
                CreateColorWheelRegion();
            }
        }

        public bool AlphaEnabled { get; set; }

        public double RingWidth { get; set; }

        public SmoothingMode SmoothingMode { get; set; }

        /// <summary>
        /// Chooses a colour: the marker goes to the point given, or where the colour lies when the
        /// point is empty; currColor is the wheel's own colour there.
        /// </summary>
        public void SetColorWithOptions(Color newColor, Point marker, Color newCurrColor)
        {
            this.color = newColor;
            this.currColor = newCurrColor;
            this.MarkerPosition = marker;
            this.TextColor = Color.Empty;
            if (marker.IsEmpty && DetectColorsFromColorWheelTrianglePartFunction != null)
            {
                DetectColorsFromColorWheelTrianglePartFunction(this);
            }
            if (TextColorFunction != null)
            {
                TextColorFunction(this);
            }
            Invalidate();
            if (ColorChanged != null)
            {
                ColorChanged(this, new ColorChangedEventArgs(newColor));
            }
        }

        /// <summary>
        /// Clears the display style's routines and what they built.
        /// </summary>
        public void ResetColorWheelFunctionalParts()
        {
            DetectColorFromRegionPointFunction = null;
            RecreateColorWheelRegionsFunction = null;
            DetectColorsFromColorWheelTrianglePartFunction = null;
            MoveDirectionMarkerFunction = null;
            RenderColorWheelFunction = null;
            DrawSelectorFunction = null;
            TextColorFunction = null;
            Colors = null;
            Points = null;
            ColorWheelRegion = null;
            SelectedTrianglePoints = null;
            SelectedTriangleRegion = null;
            MarkerPosition = Point.Empty;
            TextColor = Color.Empty;
        }

        /// <summary>
        /// Lays the wheel's square out in the control and rebuilds the wheel in it.
        /// </summary>
        public void CreateColorWheelRegion()
        {
            Rectangle client = ClientRectangle;
            int side = Math.Max(0, Math.Min(client.Width, client.Height) - 2);
            int x = this.alignment == HorizontalAlignment.Left ? 1
                : this.alignment == HorizontalAlignment.Right ? client.Width - side - 1
                : (client.Width - side) / 2;
            Region = new Rectangle(x, (client.Height - side) / 2, side, side);
            MarkerPosition = Point.Empty;
            TextColor = Color.Empty;
            if (RecreateColorWheelRegionsFunction != null && side > 0)
            {
                RecreateColorWheelRegionsFunction(this);
            }
            Invalidate();
        }

        public PointF GetCenterPoint()
        {
            return new PointF(Region.X + Region.Width / 2f, Region.Y + Region.Height / 2f);
        }

        public float[] GetSpectrumColorLocations()
        {
            return this.spectrumColorLocations;
        }

        public void SetSpectrumColorLocations(float[] locations)
        {
            this.spectrumColorLocations = locations;
        }

        public void SetForceTriangleWheelRendering(bool value)
        {
            ForceTriangleWheelRendering = value;
        }

        public void ForceTriangleWheelSelection(bool value)
        {
            ForceColorWheelTriangleSelection = value;
        }

        // The same state under the names the saturation and value renderers use.
        public ColorWheelRenderMode renderMode
        {
            get { return ColorWheelDisplayMode; }
        }

        public Action<ColorWheel2> onRequestRefresh
        {
            get { return DetectColorsFromColorWheelTrianglePartFunction; }
        }

        public Action<ColorWheel2> onRequestChange
        {
            get { return TextColorFunction; }
        }

        public Rectangle getRectangle()
        {
            return Region;
        }

        public PointF getCenterf()
        {
            return GetCenterPoint();
        }

        public double getRotation()
        {
            return AngleRadOffset;
        }

        public Point getCurrentPosition()
        {
            return MarkerPosition;
        }

        public void setTrackPoint(Point point)
        {
            MarkerPosition = point;
        }

        public void setTrackColor(Color hoverColor)
        {
            SelectedTriangleColor = hoverColor;
        }

        public void setBoardColor(Color markerColor)
        {
            TextColor = markerColor;
        }

        public Color getCurrentColor()
        {
            return TextColor;
        }

        public bool hasCurrentColor()
        {
            return !this.color.IsEmpty;
        }

        public void setCurrentColor(Color newColor, Point marker, Color newCurrColor)
        {
            SetColorWithOptions(newColor, marker, newCurrColor);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            CreateColorWheelRegion();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode;
            RenderPurpose = ColorWheelRenderPurpose.Display;
            if (RenderColorWheelFunction != null)
            {
                RenderColorWheelFunction(this, e.Graphics);
            }
            if (DrawSelectorFunction != null)
            {
                DrawSelectorFunction(this, e.Graphics);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                PickAt(e.Location);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
            {
                PickAt(e.Location);
            }
            else if (DetectColorFromRegionPointFunction != null)
            {
                DetectColorFromRegionPointFunction(this, e.Location);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            ForceColorWheelTriangleSelection = false;
            ForceTriangleWheelRendering = false;
        }

        private void PickAt(Point point)
        {
            if (DetectColorFromRegionPointFunction != null)
            {
                DetectColorFromRegionPointFunction(this, point);
            }
            if (MoveDirectionMarkerFunction != null)
            {
                MoveDirectionMarkerFunction(this, point);
            }
        }
    }
}
