using System;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Drawing;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// Lets a borderless form be resized by dragging its edges: near an edge the cursor shows the
    /// sizing arrows, and a press there drags that edge (or corner) until the button is released.
    /// </summary>
    public class FormResizer
    {
        private readonly Form target;
        private bool enabledAutoMouseDownProcess = true;
        private AnchorStyles dragEdges;
        private Point dragStart;
        private Rectangle startBounds;

        public FormResizer(Form target)
        {
            this.target = target;
            ResizePadding = new PaddingF(4);
            target.MouseDown += target_MouseDown;
            target.MouseMove += target_MouseMove;
            target.MouseUp += target_MouseUp;
        }

        /// <summary>
        /// How near the edges a press resizes.
        /// </summary>
        public PaddingF ResizePadding { get; set; }

        /// <summary>
        /// Presses on the form start resizing by themselves; otherwise the owner hands them to
        /// ProcessMouseDown.
        /// </summary>
        public bool EnabledAutoMouseDownProcess
        {
            get { return enabledAutoMouseDownProcess; }
            set { enabledAutoMouseDownProcess = value; }
        }

        private AnchorStyles HitEdges(Point p)
        {
            AnchorStyles edges = AnchorStyles.None;
            Size size = target.ClientSize;
            if (p.X < ResizePadding.Left) edges |= AnchorStyles.Left;
            if (p.X >= size.Width - ResizePadding.Right) edges |= AnchorStyles.Right;
            if (p.Y < ResizePadding.Top) edges |= AnchorStyles.Top;
            if (p.Y >= size.Height - ResizePadding.Bottom) edges |= AnchorStyles.Bottom;
            return edges;
        }

        private static Cursor CursorFor(AnchorStyles edges)
        {
            bool left = (edges & AnchorStyles.Left) != 0, right = (edges & AnchorStyles.Right) != 0;
            bool top = (edges & AnchorStyles.Top) != 0, bottom = (edges & AnchorStyles.Bottom) != 0;
            if ((left && top) || (right && bottom)) return Cursors.SizeNWSE;
            if ((right && top) || (left && bottom)) return Cursors.SizeNESW;
            if (left || right) return Cursors.SizeWE;
            if (top || bottom) return Cursors.SizeNS;
            return Cursors.Default;
        }

        /// <summary>
        /// Starts resizing when the press is on an edge; true when it did.
        /// </summary>
        public bool ProcessMouseDown(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || target.WindowState != FormWindowState.Normal)
                return false;
            dragEdges = HitEdges(e.Location);
            if (dragEdges == AnchorStyles.None)
                return false;
            dragStart = Control.MousePosition;
            startBounds = target.Bounds;
            target.Capture = true;
            return true;
        }

        private void target_MouseDown(object sender, MouseEventArgs e)
        {
            if (enabledAutoMouseDownProcess)
                ProcessMouseDown(e);
        }

        private void target_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragEdges == AnchorStyles.None)
            {
                target.Cursor = CursorFor(HitEdges(e.Location));
                return;
            }
            Point p = Control.MousePosition;
            int dx = p.X - dragStart.X, dy = p.Y - dragStart.Y;
            Rectangle r = startBounds;
            Size min = target.MinimumSize;
            if ((dragEdges & AnchorStyles.Left) != 0)
                r = Rectangle.FromLTRB(Math.Min(r.Left + dx, r.Right - Math.Max(1, min.Width)), r.Top, r.Right, r.Bottom);
            if ((dragEdges & AnchorStyles.Right) != 0)
                r.Width = Math.Max(Math.Max(1, min.Width), r.Width + dx);
            if ((dragEdges & AnchorStyles.Top) != 0)
                r = Rectangle.FromLTRB(r.Left, Math.Min(r.Top + dy, r.Bottom - Math.Max(1, min.Height)), r.Right, r.Bottom);
            if ((dragEdges & AnchorStyles.Bottom) != 0)
                r.Height = Math.Max(Math.Max(1, min.Height), r.Height + dy);
            target.Bounds = r;
        }

        private void target_MouseUp(object sender, MouseEventArgs e)
        {
            if (dragEdges == AnchorStyles.None)
                return;
            dragEdges = AnchorStyles.None;
            target.Capture = false;
        }
    }
}
