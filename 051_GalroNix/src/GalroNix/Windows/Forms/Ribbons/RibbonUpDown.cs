using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// A text box with up and down buttons at its right end.
    /// </summary>
    public class RibbonUpDown : RibbonTextBox
    {
        private const int ButtonWidth = 13;

        private Rectangle _upButtonBounds;
        private Rectangle _downButtonBounds;
        private bool _upButtonPressed;
        private bool _downButtonPressed;


        public bool UpButtonPressed
        {
            get { return _upButtonPressed; }
        }

        public bool DownButtonPressed
        {
            get { return _downButtonPressed; }
        }

        protected override int TextBoxButtonsWidth
        {
            get { return ButtonWidth; }
        }

        public override void SetBounds(Rectangle bounds)
        {
            base.SetBounds(bounds);
            Rectangle box = TextBoxBounds;
            int half = box.Height / 2;
            _upButtonBounds = new Rectangle(box.Right - ButtonWidth, box.Top, ButtonWidth, half);
            _downButtonBounds = Rectangle.FromLTRB(box.Right - ButtonWidth, box.Top + half, box.Right, box.Bottom);
        }

        protected virtual void OnUpButtonClick(MouseEventArgs e)
        {
        }

        protected virtual void OnDownButtonClick(MouseEventArgs e)
        {
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && Enabled)
            {
                if (_upButtonBounds.Contains(e.Location))
                {
                    _upButtonPressed = true;
                    OnUpButtonClick(e);
                    Invalidate();
                    return;
                }
                if (_downButtonBounds.Contains(e.Location))
                {
                    _downButtonPressed = true;
                    OnDownButtonClick(e);
                    Invalidate();
                    return;
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_upButtonPressed || _downButtonPressed)
            {
                _upButtonPressed = _downButtonPressed = false;
                Invalidate();
            }
        }

        public override void OnPaint(object sender, RibbonElementPaintEventArgs e)
        {
            base.OnPaint(e.Control, e);
            RibbonProfessionalRenderer renderer = Renderer as RibbonProfessionalRenderer;
            Color arrow = renderer != null ? renderer.ColorTable.Arrow : Color.Black;
            PaintSpinButton(e.Graphics, _upButtonBounds, _upButtonPressed, arrow, true);
            PaintSpinButton(e.Graphics, _downButtonBounds, _downButtonPressed, arrow, false);
        }

        private static void PaintSpinButton(Graphics g, Rectangle r, bool pressed, Color color, bool up)
        {
            if (r.IsEmpty)
                return;
            ControlPaint.DrawBorder3D(g, r, pressed ? Border3DStyle.SunkenInner : Border3DStyle.RaisedInner);
            int cx = r.Left + r.Width / 2, cy = r.Top + r.Height / 2;
            Point[] points = up
                ? new[] { new Point(cx - 3, cy + 1), new Point(cx + 3, cy + 1), new Point(cx, cy - 2) }
                : new[] { new Point(cx - 3, cy - 1), new Point(cx + 3, cy - 1), new Point(cx, cy + 2) };
            using (SolidBrush brush = new SolidBrush(color))
                g.FillPolygon(brush, points);
        }
    }
}
