/*
 * Supplies a tab style whose tabs have curved, sloping sides and a close button that gains a
 * filled red background when hot. The constructor sets overlap, radius, padding and closer
 * settings on the base provider. The instance AddTabBorder forwards to a static overload that
 * builds the outline from the tab rectangle and the control's Alignment, so the same shape can be
 * produced without a provider. DrawTabCloser takes the button's bounds and hot state from
 * CreateCloseButtonInfo and draws either a plain cross or a cross over an enlarged ellipse.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using GalroNix.Drawing;

namespace GalroNix.Windows.Forms
{
    [ToolboxItem(false)]
    public class TabStyleChromeProvider : TabStyleProvider
    {
        public TabStyleChromeProvider(CustomTabControl tabControl):base(tabControl)
        {
            _Overlap = 16;
            _Radius = 16;
            _ShowTabCloser = true;
            _CloserColorActive = Color.White;
            Padding = new Point(7, 5);
        }

        public override void AddTabBorder(GraphicsPath path, Rectangle tabBounds)
        {
            AddTabBorder(path, tabBounds, Alignment);
        }

        /// <summary>
        /// Only appends segments to the given path; it neither starts nor closes a figure, so the
        /// outline is left open along the side facing the page.
        /// </summary>
        public static void AddTabBorder(GraphicsPath path, Rectangle tabBounds, TabAlignment alignment)
        {
            int offset;
            int offset2;
            int offset3;
            int offset4;

            if (alignment == TabAlignment.Top || alignment == TabAlignment.Bottom)
            {
                // Each offset is a fraction of the tab's thickness across the strip, Height for
                // Top and Bottom and Width for Left and Right, floored after decimal division;
                // e.g. Height 24 gives offset 16, offset2 3, offset3 4 and offset4 6.
                offset = (int)Math.Floor((decimal)tabBounds.Height * 2 /3);
                offset2 = (int)Math.Floor((decimal)tabBounds.Height * 1 / 8);
                offset3 = (int)Math.Floor((decimal)tabBounds.Height * 1 / 6);
                offset4 = (int)Math.Floor((decimal)tabBounds.Height * 1 / 4);
            }
            else
            {
                offset = (int)Math.Floor((decimal)tabBounds.Width * 2 / 3);
                offset2 = (int)Math.Floor((decimal)tabBounds.Width * 1 / 8);
                offset3 = (int)Math.Floor((decimal)tabBounds.Width * 1 / 6);
                offset4 = (int)Math.Floor((decimal)tabBounds.Width * 1 / 4);
            }
            switch (alignment)
            {
                // Traced with Left 0, Right 100, Top 0, Bottom 24 and the offsets above: a curve
                // from (0,24) through (4,21) and (10,3) to (16,0), a straight top edge to (84,0),
                // then the mirrored curve through (90,3) and (96,21) to (100,24). The straight
                // edge runs left to right only while the width exceeds twice offset.
                case TabAlignment.Top:
                    path.AddCurve(new Point[] 
                    { 
                        new Point(tabBounds.Left, tabBounds.Bottom),
                        new Point(tabBounds.Left + offset3, tabBounds.Bottom - offset2),
                        new Point(tabBounds.Left + offset - offset4, tabBounds.Top + offset2),
                        new Point(tabBounds.Left + offset, tabBounds.Top) 
                    });
                    path.AddLine(tabBounds.Left + offset, tabBounds.Top, tabBounds.Right - offset, tabBounds.Top);
                    path.AddCurve(new Point[] { 
                        new Point(tabBounds.Right-offset, tabBounds.Top), 
                        new Point(tabBounds.Right-offset + offset4, tabBounds.Top + offset2), 
                        new Point(tabBounds.Right-offset3, tabBounds.Bottom - offset2), 
                        new Point(tabBounds.Right, tabBounds.Bottom) });
                    break;

                // The Top shape flipped vertically and drawn right to left, starting at the
                // top-right corner, with the flat edge on Bottom.
                case TabAlignment.Bottom:
                    path.AddCurve(new Point[] {
                        new Point(tabBounds.Right,tabBounds.Top), 
                        new Point(tabBounds.Right - offset3, tabBounds.Top + offset2), 
                        new Point(tabBounds.Right - offset + offset4, tabBounds.Bottom - offset2), 
                        new Point(tabBounds.Right-offset, tabBounds.Bottom) });
                    path.AddLine(tabBounds.Right - offset, tabBounds.Bottom, tabBounds.Left + offset, tabBounds.Bottom);
                    path.AddCurve(new Point[] { 
                        new Point(tabBounds.Left + offset, tabBounds.Bottom),
                        new Point(tabBounds.Left + offset - offset4, tabBounds.Bottom - offset2),
                        new Point(tabBounds.Left + offset3, tabBounds.Top + offset2),
                        new Point(tabBounds.Left, tabBounds.Top) 
                    });  
                    break;
                // The shape turned on its side: offsets taken from Width are applied vertically,
                // the flat edge lies on Left, and the path runs from the bottom-right corner up to
                // the top-right one.
                case TabAlignment.Left:
                    path.AddCurve(new Point[] {
                        new Point(tabBounds.Right, tabBounds.Bottom),
                        new Point(tabBounds.Right - offset2,tabBounds.Bottom - offset3), 
                        new Point(tabBounds.Left + offset2, tabBounds.Bottom - offset + offset4), 
                        new Point(tabBounds.Left, tabBounds.Bottom-offset) });
                    path.AddLine(tabBounds.Left, tabBounds.Bottom - offset, tabBounds.Left, tabBounds.Top + offset);
                    path.AddCurve(new Point[] { 
                        new Point(tabBounds.Left, tabBounds.Top + offset),
                        new Point(tabBounds.Left + offset2, tabBounds.Top + offset - offset4), 
                        new Point(tabBounds.Right - offset2,tabBounds.Top + offset3), 
                        new Point(tabBounds.Right, tabBounds.Top) });  
                    break;
                // Mirrors Left, running from the top-left corner down to the bottom-left one, with
                // the flat edge on Right.
                case TabAlignment.Right:
                    path.AddCurve(new Point[] {
                        new Point(tabBounds.Left, tabBounds.Top), 
                        new Point(tabBounds.Left + offset2, tabBounds.Top + offset3),
                        new Point(tabBounds.Right - offset2, tabBounds.Top + offset - offset4), 
                        new Point(tabBounds.Right, tabBounds.Top+offset) });
                    path.AddLine(tabBounds.Right, tabBounds.Top + offset, tabBounds.Right,  tabBounds.Bottom - offset);
                    path.AddCurve(new Point[] {
                        new Point(tabBounds.Right, tabBounds.Bottom - offset), 
                        new Point(tabBounds.Right - offset2, tabBounds.Bottom - offset + offset4), 
                        new Point(tabBounds.Left + offset2, tabBounds.Bottom - offset3), 
                        new Point(tabBounds.Left, tabBounds.Bottom) });
                    break;
            }
        }
        protected override void DrawTabCloser(int index, Graphics graphics)
        {
            // Determine the bounds of the close button
            TabCloseButtonInfo info = CreateCloseButtonInfo(index);
            Rectangle closeRect = info.Bounds;

            // Prepare for crisp drawing
            graphics.SmoothingMode = SmoothingMode.AntiAlias;

            // The hot closer gets a disc in RGB 193, 53, 53 with its cross drawn in
            // _CloserColorActive, which the constructor sets to white; otherwise the cross uses
            // _CloserColor.
            if (info.IsHot)
            {
                // Draw the background of the close button
                using (GraphicsPath pathBack = GetCloserButtonPath(closeRect))
                    using (SolidBrush brushBack = new SolidBrush(Color.FromArgb(193, 53, 53)))
                        graphics.FillPath(brushBack, pathBack);

                // Draw the cross for the close button in the active color
                using (GraphicsPath closerPath = GetCloserPath(closeRect))
                    graphics.DrawPath(closerPath, _CloserColorActive);
            }
            else
            {
                // Draw just a cross for the close button
                using (GraphicsPath closerPath = GetCloserPath(closeRect))
                    graphics.DrawPath(closerPath, _CloserColor);
            }
        }
        /// <summary>
        /// Grows the closer rectangle by 2 pixels on every side; e.g. a 10x10 closer at (50,5)
        /// gives an ellipse bounded by (48,3) with size 14x14. The caller owns and disposes the
        /// returned path.
        /// </summary>
        private static GraphicsPath GetCloserButtonPath(Rectangle closerRect)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddEllipse(new Rectangle(closerRect.X-2, closerRect.Y-2, closerRect.Width+4, closerRect.Height+4));
            path.CloseFigure();
            return path;
        }
    }
}
