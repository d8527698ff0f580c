using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A menu entry drawn by its menu: an image on the left, a bold title and a text under it, and a
    /// ribbon-style highlight when hot, pressed or checked.
    /// </summary>
    [ToolboxItem(false)]
    public class VistaMenuItem : ButtonElement
    {
        private string title;
        private Image image;

        [DefaultValue(null)]
        public string Title
        {
            get { return title; }
            set { title = value; Invalidate(); }
        }

        [DefaultValue(null)]
        public Image Image
        {
            get { return image; }
            set { image = value; Invalidate(); }
        }

        [DefaultValue(4)]
        public int Radius { get; set; }

        public VistaMenuItem()
        {
            this.Radius = 4;
            this.Height = 48;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle bounds = new Rectangle(0, 0, Width, Height);

            if (this.State != ButtonElementState.Normal || this.Checked)
            {
                var back = new RibbonBackNormalVisual()
                {
                    Radius = Radius,
                    ColorStroke = SystemColors.Highlight,
                    CurrentColor = RibbonDrawUtil.RibbonHighlightColorInfo
                };
                back.Paint(g, RibbonDrawUtil.InnerBounds(bounds));
            }

            int x = 6;
            if (image != null)
            {
                g.DrawImage(image, x, (Height - image.Height) / 2, image.Width, image.Height);
                x += image.Width + 6;
            }

            Color foreColor = Enabled ? ForeColor : SystemColors.GrayText;
            Rectangle textBounds = new Rectangle(x, 0, Math.Max(0, Width - x - 4), Height);
            if (string.IsNullOrEmpty(title))
            {
                TextRenderer.DrawText(g, Text, Font, textBounds, foreColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                return;
            }

            using (Font titleFont = new Font(Font, FontStyle.Bold))
            {
                int titleHeight = TextRenderer.MeasureText(title, titleFont).Height;
                int top = (Height - titleHeight * (string.IsNullOrEmpty(Text) ? 1 : 2)) / 2;
                TextRenderer.DrawText(g, title, titleFont, new Rectangle(x, top, textBounds.Width, titleHeight), foreColor, TextFormatFlags.EndEllipsis);
                TextRenderer.DrawText(g, Text, Font, new Rectangle(x, top + titleHeight, textBounds.Width, Height - top - titleHeight), foreColor, TextFormatFlags.EndEllipsis);
            }
        }
    }

    /// <summary>
    /// The menu entry that CollapsableMenuStrip uses as template for the items it creates.
    /// </summary>
    [ToolboxItem(false)]
    public class RibbonMenuButton : VistaMenuItem
    {
        /// <summary>
        /// Which corners of a button are rounded: a button inside a group keeps square corners
        /// where it touches its neighbours.
        /// </summary>
        public enum GroupAlignment
        {
            None,
            Left,
            Center,
            Right,
            Top,
            Bottom
        }

        /// <summary>
        /// A new button with the look of this one.
        /// </summary>
        public RibbonMenuButton CreateTemplate()
        {
            var item = new RibbonMenuButton();
            item.Font = this.Font;
            item.ForeColor = this.ForeColor;
            item.Size = this.Size;
            item.Radius = this.Radius;
            item.BehaviorMode = this.BehaviorMode;
            item.ElementContainer = this.ElementContainer;
            return item;
        }

        public static class DrawUtil
        {
            public static void DrawArc(Rectangle bounds, GraphicsPath path, int radius, GroupAlignment groupAlign)
            {
                // A square corner still needs an arc of some size, so it gets 1.
                int d = Math.Max(1, radius * 2);
                VectorRect corners = new VectorRect(d);
                switch (groupAlign)
                {
                    case GroupAlignment.Left:
                        corners.TopRight = corners.BottomRight = 1;
                        break;
                    case GroupAlignment.Center:
                        corners = new VectorRect(1);
                        break;
                    case GroupAlignment.Right:
                        corners.TopLeft = corners.BottomLeft = 1;
                        break;
                    case GroupAlignment.Top:
                        corners.BottomLeft = corners.BottomRight = 1;
                        break;
                    case GroupAlignment.Bottom:
                        corners.TopLeft = corners.TopRight = 1;
                        break;
                }
                RibbonDrawUtil.DrawArc(bounds, path, corners);
            }
        }
    }

    /// <summary>
    /// A plain vertical menu of VistaMenuItems, painted and fed input through its element
    /// controller.
    /// </summary>
    public class VistaMenuControl : UserControl, IVisualElementContainer
    {
        private readonly List<VistaMenuItem> items = new List<VistaMenuItem>();
        private readonly VistaMenuControlVisualElementController elementController;

        public VistaMenuControl()
        {
            this.elementController = new VistaMenuControlVisualElementController(this);
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<VistaMenuItem> Items
        {
            get { return items; }
        }

        public event EventHandler<VistaMenuItemEventArgs> ItemClick;

        public VistaMenuItem Add(string title, string text, Image image)
        {
            var item = new VistaMenuItem() { Title = title, Text = text, Image = image };
            item.ElementContainer = this;
            items.Add(item);
            PerformLayout();
            return item;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int y = 2;
            foreach (VistaMenuItem item in items)
            {
                item.Bounds = new Rectangle(2, y, ClientSize.Width - 4, item.Height);
                y += item.Height + 2;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            elementController.PaintElements(e.Graphics);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            elementController.OnMouseMove(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            elementController.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            VistaMenuItem item = elementController.MouseOverElement as VistaMenuItem;
            elementController.OnMouseUp(e);
            if (item != null && item.Enabled && ItemClick != null)
                ItemClick(this, new VistaMenuItemEventArgs(item));
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            elementController.OnMouseLeave(e);
        }

        public DragDropEffects DoDragDrop(object data, DragDropEffects allowedEffects, IVisualElement element)
        {
            return base.DoDragDrop(data, allowedEffects);
        }

        public void Invalidate(IVisualElement element)
        {
            base.Invalidate(element.Bounds, false);
        }
    }

    /// <summary>
    /// Element controller whose elements live in a control: it repaints the control.
    /// </summary>
    public class ControlVisualElementController<T> : VisualElementController
        where T : Control
    {
        public ControlVisualElementController(T owner)
        {
            this.Owner = owner;
        }

        public T Owner { get; private set; }

        public override void Invalidate()
        {
            Owner.Invalidate();
        }
    }
}
