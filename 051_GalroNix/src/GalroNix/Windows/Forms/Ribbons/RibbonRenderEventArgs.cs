using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// Data for the renderer hooks: the ribbon, where to draw and the area to draw.
    /// </summary>
    public class RibbonRenderEventArgs : EventArgs
    {
        public RibbonRenderEventArgs(Ribbon owner, Graphics g, Rectangle clip)
        {
            Ribbon = owner;
            Graphics = g;
            ClipRectangle = clip;
        }

        public Ribbon Ribbon { get; set; }

        public Graphics Graphics { get; set; }

        public Rectangle ClipRectangle { get; set; }

        /// <summary>
        /// The element being drawn, whose colour scheme the renderer may use.
        /// </summary>
        public virtual RibbonElement Element
        {
            get { return null; }
        }
    }

    public class RibbonItemRenderEventArgs : RibbonRenderEventArgs
    {
        public RibbonItemRenderEventArgs(Ribbon owner, Graphics g, Rectangle clip, RibbonItem item)
            : base(owner, g, clip)
        {
            Item = item;
        }

        public RibbonItem Item { get; set; }

        public override RibbonElement Element
        {
            get { return Item; }
        }
    }

    public class RibbonTabRenderEventArgs : RibbonRenderEventArgs
    {
        private Rectangle _tabHeaderBounds;
        private Rectangle _tabContentBounds;

        public RibbonTabRenderEventArgs(Ribbon owner, Graphics g, Rectangle clip, RibbonTab tab)
            : base(owner, g, clip)
        {
            Tab = tab;
        }

        public RibbonTab Tab { get; set; }

        public override RibbonElement Element
        {
            get { return Tab; }
        }

        /// <summary>
        /// Where the tab header is drawn: the tab's own bounds unless set (as the minimized popup does).
        /// </summary>
        public Rectangle TabHeaderBounds
        {
            get { return _tabHeaderBounds.IsEmpty ? Tab.TabBounds : _tabHeaderBounds; }
            set { _tabHeaderBounds = value; }
        }

        public Rectangle TabContentBounds
        {
            get { return _tabContentBounds.IsEmpty ? Tab.ContentBoundsToPaint : _tabContentBounds; }
            set { _tabContentBounds = value; }
        }
    }

    public class RibbonGroupRenderEventArgs : RibbonRenderEventArgs
    {
        public RibbonGroupRenderEventArgs(Ribbon owner, Graphics g, Rectangle clip, RibbonGroup group, Control canvas)
            : base(owner, g, clip)
        {
            Group = group;
            Canvas = canvas;
        }

        public RibbonGroup Group { get; set; }

        public Control Canvas { get; set; }

        public override RibbonElement Element
        {
            get { return Group; }
        }
    }

    public class RibbonTextEventArgs : RibbonItemRenderEventArgs
    {
        public RibbonTextEventArgs(Ribbon owner, Graphics g, Rectangle clip, RibbonItem item, Rectangle bounds, string text)
            : this(owner, g, clip, item, bounds, text, new StringFormat(), FontStyle.Regular)
        {
        }

        public RibbonTextEventArgs(Ribbon owner, Graphics g, Rectangle clip, RibbonItem item, Rectangle bounds, string text, StringFormat format)
            : this(owner, g, clip, item, bounds, text, format, FontStyle.Regular)
        {
        }

        public RibbonTextEventArgs(Ribbon owner, Graphics g, Rectangle clip, RibbonItem item, Rectangle bounds, string text, FontStyle style)
            : this(owner, g, clip, item, bounds, text, new StringFormat(), style)
        {
        }

        public RibbonTextEventArgs(Ribbon owner, Graphics g, Rectangle clip, RibbonItem item, Rectangle bounds, string text, StringFormat format, FontStyle style)
            : base(owner, g, clip, item)
        {
            Bounds = bounds;
            Text = text;
            Format = format;
            Style = style;
            Color = Color.Empty;
        }

        public Rectangle Bounds { get; set; }

        public string Text { get; set; }

        public StringFormat Format { get; set; }

        public FontStyle Style { get; set; }

        /// <summary>
        /// A colour chosen by the item; empty lets the renderer pick one from its colour table.
        /// </summary>
        public Color Color { get; set; }

        /// <summary>
        /// The control the text is drawn on, when it is not the ribbon.
        /// </summary>
        public Control Canvas { get; set; }
    }
}
