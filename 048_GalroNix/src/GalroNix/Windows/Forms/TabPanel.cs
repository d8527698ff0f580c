/*
 * A panel that paints itself as a rounded, gradient-filled body with a curved header tab that
 * shows TabText. Colors come from a ColorTable: StyleType selects one of the shared static
 * presets, or this panel's own CustomColors when set to Custom. OnPaint fills the body path, sizes
 * the header from TabSize or the measured text, scales that size from DesignDPI to the current
 * DPI, and then fills and outlines the shape from GenerateHeaderPath. It then draws the text and
 * strokes the rounded border last.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using GalroNix.Windows.Visual;
using GalroNix.Drawing;

namespace GalroNix.Windows.Forms
{
    public class TabPanel : Panel
    {
        private string m_TabText;
        private ContentAlignment m_TabAlignment = ContentAlignment.TopCenter;
        private Font m_TabFont = DefaultFont;
        private Color m_TabColor = DefaultForeColor;
        private Size m_TabSize = Size.Empty;
        private int m_TabCornerSize = 6;
        /// <summary>
        /// Read by OnPaint. It starts as the shared ColorTable.Default instance and is replaced by
        /// UpdateColorTable when StyleType is assigned. Preset tables are shared by all panels, so
        /// changing their members affects every panel that uses them.
        /// </summary>
        public ColorTable Colors = ColorTable.Default;

        /// <summary>
        /// Per-instance table used only when StyleType is Custom.
        /// </summary>
        private ColorTable customColors = new ColorTable();

        /// <summary>
        /// Defaults to Normal, which selects the larger corner radius in OnPaint.
        /// </summary>
        private TabPanelCornerStyles m_CornerWidth;




        /// <summary>
        /// Static preset tables returned by GetColorTable; each is one instance shared across all
        /// panels and all styles that map to it.
        /// </summary>
        public static ColorTable AI1Colors = new ColorTable()
        {

            Header = new LinearGradientColorInfo
            {
                Color1 = Color.FromArgb(194, 194, 252),
                Color2 = Color.FromArgb(250, 250, 250),
            },
            Panel = new LinearGradientColorInfo
            {
                Color1 = Color.FromArgb(244, 244, 251),
                Color2 = Color.FromArgb(250, 250, 250),
            },
            BorderColor = Color.RoyalBlue
        };

        public static ColorTable BusinessColors = new ColorTable()
        {

            Header = new LinearGradientColorInfo
            {
                Color1 = Color.FromArgb(250, 250, 250),
                Color2 = Color.FromArgb(230, 230, 230),
            },
            Panel = new LinearGradientColorInfo
            {
                Color1 = Color.FromArgb(250, 250, 250),
                Color2 = Color.FromArgb(235, 236, 227),
            },
            BorderColor = Color.SlateGray
        };

        public static ColorTable VistaColors = new ColorTable()
        {

            Header = new LinearGradientColorInfo
            {
                Color1 = Color.FromArgb(126, 153, 233),
                Color2 = Color.FromArgb(250, 250, 250),
            },
            Panel = new LinearGradientColorInfo
            {
                Color1 = Color.FromArgb(202, 204, 244),
                Color2 = Color.FromArgb(250, 250, 250),
            },
            BorderColor = Color.FromArgb(138, 150, 230)
        };

        public static ColorTable XPColors = new ColorTable()
        {

            Header = new LinearGradientColorInfo
            {
                Color1 = Color.FromArgb(231, 233, 237),
                Color2 = Color.FromArgb(250, 250, 250),
            },
            Panel = new LinearGradientColorInfo
            {
                Color1 = Color.FromArgb(248, 248, 250),
                Color2 = Color.FromArgb(250, 250, 250),
            },
            BorderColor = Color.DarkGray
        };
        public static ColorTable RibbonColors = new ColorTable()
        {

            Header = new LinearGradientColorInfo
            {
                Color1 = Color.FromArgb(223, 233, 245),
                Color2 = Color.FromArgb(141, 174, 217),
            },
            Panel = new LinearGradientColorInfo
            {
                Color1 = Color.FromArgb(223, 233, 245),
                Color2 = Color.White,
            },
            BorderColor = Color.FromArgb(141, 174, 217),
            HeaderTextColor = Color.White
        };
        public static ColorTable MetroColors = new ColorTable()
        {

            Header = new LinearGradientColorInfo
            {
                Color1 = Color.FromArgb(244, 244, 244),
                Color2 = Color.FromArgb(244, 244, 244),
            },
            Panel = new LinearGradientColorInfo
            {
                Color1 = Color.FromArgb(244, 244, 244),
                Color2 = Color.White,
            },
            BorderColor = Color.FromArgb(226, 226, 226),
            HeaderTextColor = Color.FromArgb(117, 117, 117)

        };

        /// <summary>
        /// Header and Panel each hold a two-color gradient. If HeaderTextColor is left Empty,
        /// OnPaint falls back to the panel's TabColor.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class ColorTable
        {

            [Category("Style Options")]
            [TypeConverter(typeof(ExpandableObjectConverter))]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
            [Description("The custom blend colour for the curved header")]
            public LinearGradientColorInfo Header { get; set; }


            [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
            [TypeConverter(typeof(ExpandableObjectConverter))]
            [Category("Style Options")]
            [Description("The custom blend 'olour for the main panel")]
            public LinearGradientColorInfo Panel { get; set; }

            private Color m_BorderColor = Color.FromArgb(190, 190, 190);
            [Category("Style Options")]
            [Description("The color of the panels border")]
            public Color BorderColor
            {
                get { return m_BorderColor; }
                set { m_BorderColor = value; }
            }
            public Color HeaderTextColor = Color.Empty;


            /// <summary>
            /// Both gradients are created here so that Header and Panel are never null on a table
            /// built with this constructor.
            /// </summary>
            public ColorTable()
            {
                Header = new LinearGradientColorInfo();
                Panel = new LinearGradientColorInfo();
            }
            /// <summary>
            /// Sets no BorderColor, so it keeps the grey field default.
            /// </summary>
            public static ColorTable Default = new ColorTable()
            {
                Header = new LinearGradientColorInfo()
                {
                    Color1 = Color.FromArgb(250, 250, 250),
                    Color2 = Color.FromArgb(230, 230, 230)
                },
                Panel = new LinearGradientColorInfo()
                {
                    Color1 = Color.FromArgb(250, 250, 250),
                    Color2 = Color.FromArgb(235, 236, 227)
                },
            };

        }

        /// <summary>
        /// UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer makes OnPaint draw
        /// everything through a buffer. ResizeRedraw repaints the whole control on resize, which
        /// the size-dependent radius and gradients need.
        /// </summary>
        public TabPanel()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);


        }

        [RefreshProperties(RefreshProperties.Repaint)]
        [DefaultValue(ContentAlignment.TopCenter)]
        [Category("Tab")]
        public ContentAlignment TabAlignment
        {
            get { return m_TabAlignment; }
            set
            {
                if (m_TabAlignment == value)
                {
                    return;
                }

                m_TabAlignment = value;
                Invalidate();
            }
        }

        [RefreshProperties(RefreshProperties.Repaint)]
        [Localizable(true)]
        [DefaultValue(null)]
        [Category("Tab")]
        public Font TabFont
        {
            get { return m_TabFont; }
            set
            {
                if (m_TabFont == value) return;
                m_TabFont = value;

                Invalidate();
            }
        }

        [RefreshProperties(RefreshProperties.Repaint)]
        [Category("Tab")]
        public Color TabColor
        {
            get { return m_TabColor; }
            set
            {
                if (m_TabColor == value)
                {
                    return;
                }

                m_TabColor = value;
                Invalidate();
            }
        }

        [DefaultValue(null)]
        [RefreshProperties(RefreshProperties.Repaint)]
        [Category("Tab")]
        public string TabText
        {
            get { return m_TabText; }
            set
            {
                if (m_TabText == value)
                {
                    return;
                }

                m_TabText = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Unlike the other setters, this one has no equality check and always invalidates. Empty
        /// means the header is sized from the measured TabText.
        /// </summary>
        [RefreshProperties(RefreshProperties.Repaint)]
        [Category("Tab")]
        [Description("The size of the top curve panel")]
        public Size TabSize
        {
            get { return m_TabSize; }
            set
            {
                m_TabSize = value;
                Invalidate();
            }
        }






        /// <summary>
        /// Follows the designer's ShouldSerialize naming convention, so TabSize is written out only
        /// when it is not empty.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal bool ShouldSerializeTabSize()
        {
            return !TabSize.IsEmpty;
        }


        /// <summary>
        /// Used as the tip width of the header's curved sides and to pad the measured text: four
        /// times on the width, once on the height.
        /// </summary>
        [RefreshProperties(RefreshProperties.Repaint)]
        [Category("Tab")]
        [Description("The size of the header curve")]
        [DefaultValue(6)]
        public int TabCornerSize
        {
            get { return m_TabCornerSize; }
            set
            {
                if (m_TabCornerSize == value)
                {
                    return;
                }

                m_TabCornerSize = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Read-only; the designer serializes the table's members into the existing instance rather
        /// than replacing it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Style")]
        public ColorTable CustomColors { get { return customColors; } }

        /// <summary>
        /// Custom colors are written out only when they are actually in use.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal bool ShouldSerializeCustomColors()
        {
            return StyleType == TabPanelStyles.Custom;
        }

        [DefaultValue(TabPanelCornerStyles.Normal)]
        [Description("The corner width size")]
        [Category("Style Options")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public TabPanelCornerStyles CornerWidth
        {
            get { return m_CornerWidth; }
            set
            {
                if (m_CornerWidth == value)
                {
                    return;
                }

                m_CornerWidth = value;
                Invalidate();
            }
        }



        /// <summary>
        /// Header sizes are scaled by current DpiX / DesignDPI, so a header designed at 96 DPI
        /// keeps its physical size at other DPIs.
        /// </summary>
        private float _designDPI = 96.0F;
        [Category("Style Options")]
        [Description("The DPI (dots per inch) of the form design (advanced developers only)")]
        [Browsable(false)]
        [DefaultValue(96.0F)]
        public float DesignDPI
        {
            get { return _designDPI; }
            set
            {
                _designDPI = value;
                // Any value below 5 or above 400 resets to 96; for example 0 or 1000 becomes 96.
                if (_designDPI < 5)
                    _designDPI = 96;
                if (_designDPI > 400)
                    _designDPI = 96;
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // In the designer, the screen DPI is recorded as the design DPI. At runtime the
            // setting is kept, so a form designed at 96 and shown at 144 draws a 100-wide header
            // as 150.
            if (DesignMode)
            {
                var g = CreateGraphics();
                DesignDPI = (int)g.DpiX;
            }
        }


        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Width <= 0 || Height <= 0)
                return;
            // A transparent BackColor suppresses all custom painting.
            if (BackColor == Color.Transparent)
                return;

            // Any exception while drawing is caught and ignored, leaving whatever was drawn up to
            // that point.
            try
            {
                var g = e.Graphics;
                g.SmoothingMode = SmoothingMode.AntiAlias;

                var width = Width;
                var height = Height;
                // The body is inset by 2 pixels on every side.
                var border = new Rectangle(2, 2, Width - 4, Height - 4);

                int cornerSize = 18;
                if (m_CornerWidth == TabPanelCornerStyles.Small)
                    cornerSize = 36;

                // Example: height 200 with Normal gives (200-4)/18 = 10, and Small gives 196/36 =
                // 5. Height 60 gives 3, which is below 4 and becomes 2. Results above 16 are
                // capped at 16.
                var radius = (height - border.X * 2) / cornerSize;
                if (radius < 4)
                    radius = 2;
                if (radius > 16)
                {
                    radius = 16;
                }



                using (var path = new GraphicsPath())
                {
                    // Rounded body outline built from corner arcs whose diameter is radius. It
                    // uses border.Height as the bottom coordinate, which matches the border
                    // strokes drawn later.
                    path.AddArc(border.X, border.Y, radius, radius, 180, 90);
                    path.AddArc(border.Right - radius, border.Y, radius, radius, 270, 90);
                    path.AddArc(border.Right - radius, border.Height - radius, radius, radius, 0, 90);
                    path.AddArc(border.X, border.Height - radius, radius, radius, 90, 90);
                    path.AddLine(border.X, border.Height - radius, border.X, border.Y + radius / 2);

                    // The body gradient runs diagonally across the whole control, from
                    // Panel.Color2 to Panel.Color1.
                    using (var brush = new LinearGradientBrush(new Rectangle(0, 0, width, height), Colors.Panel.Color2, Colors.Panel.Color1, LinearGradientMode.ForwardDiagonal))
                        g.FillPath(brush, path);

                }

                float dpix = e.Graphics.DpiX;

                var place = border;

                var place2 = place;
                // The header area is the border inset by 8 pixels left and right and shortened by
                // 2.
                place2.Inflate(-8, 0);
                place2.Height -= 2;

                Size headerSize = TabSize;
                // If either TabSize dimension is zero and there is text, the header is measured
                // from the text. Example: text of 60x15 with TabCornerSize 6 gives 84x21.
                if (headerSize.Width == 0 || headerSize.Height == 0)
                {
                    if (!String.IsNullOrEmpty(this.TabText))
                    {
                        headerSize = g.MeasureString(this.TabText, this.TabFont).ToSize();
                        headerSize.Width += this.TabCornerSize * 4;
                        headerSize.Height += this.TabCornerSize;
                    }
                }
                {
                    {


                        // Each dimension takes the larger of TabSize and the measured size. For
                        // example, TabSize 0x30 with a measured 84x21 gives 84x30. When both
                        // TabSize dimensions are set, the text is not measured and TabSize is used
                        // as is.
                        headerSize.Width = Math.Max(this.TabSize.Width, headerSize.Width);
                        headerSize.Height = Math.Max(this.TabSize.Height, headerSize.Height);

                        // With no TabSize and no text, the size stays empty and no header is
                        // drawn; only the border follows.
                        if (!headerSize.IsEmpty)
                        {
                            // Example: dpix 120 with DesignDPI 96 scales a height of 24 to 30.
                            if (this._designDPI > 0)
                                headerSize.Height = (int)(dpix / this._designDPI * headerSize.Height);
                            if (this._designDPI > 0)
                                headerSize.Width = (int)(dpix / this._designDPI * headerSize.Width);

                            var headerPlace = RectangleUtils.GetBounds(place2, headerSize, this.TabAlignment);

                            // The header brush spans only the header's height from the top, so its
                            // gradient runs across a strip at the top of the control.
                            using (var headerPath = GenerateHeaderPath(headerPlace, this.TabCornerSize))
                            using (var headerBrush = new LinearGradientBrush(new Rectangle(0, 0, width, headerPlace.Height), Colors.Header.Color1, Colors.Header.Color2, LinearGradientMode.ForwardDiagonal))
                            {
                                g.FillPath(headerBrush, headerPath);
                                using (var pen = new Pen(Colors.BorderColor))
                                    g.DrawPath(pen, headerPath);
                            }

                            {
                                // A table's HeaderTextColor takes precedence over TabColor.
                                var textColor = Colors.HeaderTextColor;
                                if (textColor.IsEmpty)
                                {
                                    textColor = TabColor;
                                }
                                using (var brush = new SolidBrush(textColor))
                                    g.DrawString(this.TabText, this.TabFont, brush, headerPlace, StringFormatUtils.MiddleCenter);
                            }
                        }

                        //draw borders
                        using (Pen pen = new Pen(Colors.BorderColor))
                        {
                            // Each arc has diameter radius and therefore ends radius/2 from the
                            // corner, which is where the straight edges start and stop.
                            g.DrawArc(pen, border.X, border.Y, radius, radius, 180, 90);
                            g.DrawArc(pen, border.Right - radius, border.Y, radius, radius, 270, 90);
                            g.DrawArc(pen, border.Right - radius, border.Height - radius, radius, radius, 0, 90);
                            g.DrawArc(pen, border.X, border.Height - radius, radius, radius, 90, 90);
                            
                            g.DrawLine(pen, border.X + radius / 2, border.Y, border.Right - radius / 2, border.Y);
                            g.DrawLine(pen, border.X + radius / 2, border.Height, border.Right - radius / 2, border.Height);
                            g.DrawLine(pen, border.X, border.Y + radius / 2, border.X, border.Height - radius / 2);
                            g.DrawLine(pen, border.Right, border.Y + radius / 2, border.Right, border.Height - radius / 2);
                        }
                    }
                }

            }
            catch (Exception)
            {

            }



        }

        /// <summary>
        /// Builds a tab shape that spans the full width of headerBounds. The top edge is straight,
        /// the bottom edge is shorter, and each flank is an S-curve made of two quarter-ellipses
        /// tipWidth wide. Example: width 100, height 30, tipWidth 6 gives an inner width of 76, an
        /// elevation of 20, a bottom line at Y+30 from X+12 to X+88, and a top line from X+100 back
        /// to X. The caller owns and disposes the returned path.
        /// </summary>
        public static GraphicsPath GenerateHeaderPath(Rectangle headerBounds, int tipWidth)
        {
            var center = headerBounds.GetCenter();
            // Shifting left by 2*tipWidth and then inflating by -2*tipWidth leaves X unchanged and
            // narrows the width by 4*tipWidth, leaving room for the two curved flanks.
            headerBounds.X -= tipWidth * 2;
            headerBounds.Inflate(-tipWidth * 2, 0);


            // The bottom line is drawn at 1.5*elevation = 0.75*height, so scaling the height by
            // 4/3 puts it back at roughly the original bottom.
            headerBounds.Height = headerBounds.Height * 4 / 3;

            var path = new GraphicsPath();

            var elevation = headerBounds.Height / 2;


            path.AddArc(headerBounds.X, headerBounds.Y, tipWidth, elevation, 270, 90);

            using (var arcPath = new GraphicsPath())
            {
                arcPath.AddArc(headerBounds.X + tipWidth, headerBounds.Y + elevation / 2, tipWidth, elevation, 90, 90);
                // Reversing makes the arc run in the path's drawing direction, and AddPath with
                // connect set joins it to the previous segment.
                arcPath.Reverse();
                path.AddPath(arcPath, true);

                path.AddLine(headerBounds.X + tipWidth * 2, headerBounds.Y + elevation / 2 + elevation, headerBounds.X + tipWidth * 2 + headerBounds.Width, headerBounds.Y + elevation / 2 + elevation);

                arcPath.Reset();
                arcPath.AddArc(headerBounds.X + tipWidth * 2 + headerBounds.Width, headerBounds.Y + elevation / 2, tipWidth, elevation, 0, 90);
                arcPath.Reverse();
                path.AddPath(arcPath, true);
            }
            // Right flank top quarter, after which the top line closes the shape back to the
            // starting X.
            path.AddArc(headerBounds.X + tipWidth * 3 + headerBounds.Width, headerBounds.Y, tipWidth, elevation, 180, 90);
            path.AddLine(headerBounds.X + tipWidth * 4 + headerBounds.Width, headerBounds.Y, headerBounds.X, headerBounds.Y);

            return path;
        }

        /// <summary>
        /// The new table is used on the next repaint; this method itself does not invalidate.
        /// </summary>
        private void UpdateColorTable()
        {
            if (_StyleType == TabPanelStyles.Custom)
            {
                Colors = CustomColors; return;
            }
            Colors = TabPanel.GetColorTable(_StyleType);
        }

        /// <summary>
        /// Maps each preset style to its shared table.
        /// </summary>
        public static ColorTable GetColorTable(TabPanelStyles style)
        {
            if (style == TabPanelStyles.XP)
            {
                return XPColors;
            }
            if (style == TabPanelStyles.Ribbon)
            {
                return RibbonColors;
            }
            if (style == TabPanelStyles.Metro)
            {
                return MetroColors;
            }
            if (style == TabPanelStyles.Vista)
            {
                return VistaColors;
            }
            if (style == TabPanelStyles.Business)
            {
                return BusinessColors;
            }
            if (style == TabPanelStyles.AI1)
            {
                return AI1Colors;
            }
            // The dialog header and plain system looks use the neutral default table.
            if (style == TabPanelStyles.TabDialog || style == TabPanelStyles.System)
            {
                return ColorTable.Default;
            }
            // Custom has no shared table, so it and any value outside the enum return null here;
            // UpdateColorTable handles Custom before calling this method.
            return null;
        }


        /// <summary>
        /// Hidden from the property grid and marked obsolete, but still passed through to the base.
        /// OnPaint checks only whether it equals Color.Transparent, in which case nothing is
        /// painted.
        /// </summary>
        [System.Obsolete("Not supported in AITabPanel")]
        [Browsable(false)]
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
            }
        }

        [System.Obsolete("Not supported in AITabPanel")]
        [Browsable(false)]
        public override Image BackgroundImage
        {
            get
            {
                return base.BackgroundImage;
            }
            set
            {
                base.BackgroundImage = value;
            }
        }

        [System.Obsolete("Not supported in AITabPanel")]
        [Browsable(false)]
        public override ImageLayout BackgroundImageLayout
        {
            get
            {
                return base.BackgroundImageLayout;
            }
            set
            {
                base.BackgroundImageLayout = value;
            }
        }

        /// <summary>
        /// Defaults to Business. The setter has no equality check and always reselects the color
        /// table.
        /// </summary>
        private TabPanelStyles _StyleType = TabPanelStyles.Business;
        [Category("Style Options")]
        [Description("The style type to apply to the component design")]
        public TabPanelStyles StyleType
        {
            set
            {
                _StyleType = value;
                UpdateColorTable();
            }
            get
            {
                return _StyleType;
            }
        }

        /// <summary>
        /// Designer convention: StyleType is written out only when it differs from Business.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual bool ShouldSerializeStyleType()
        {
            return _StyleType != TabPanelStyles.Business;
        }

        public enum TabPanelStyles
        {
            XP = 0,
            Vista = 1,
            AI1 = 2,
            Business = 3,
            Ribbon = 4,
            Metro = 5,
            Custom = 6,
            TabDialog = 7,
            System = 8
        }
        /// <summary>
        /// Normal divides the body height by 18 to get the corner radius, and Small divides it by
        /// 36.
        /// </summary>
        public enum TabPanelCornerStyles
        {
            Normal = 0,
            Small = 1
        }
    }
}
