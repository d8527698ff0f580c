using System.Drawing;
using GalroNix.WePaint.PresentationCore;

namespace dv
{
    /// <summary>
    /// The eraser's outline: a circle of the pen's size around the pointer.
    /// </summary>
    internal class EraserOverlay : CanvasRenderer
    {
        private PointF center;
        private float radius;

        public EraserOverlay(CanvasRendererList owner)
            : base(owner)
        {
        }

        public void SetCenter(PointF value)
        {
            this.center = value;
            Invalidate();
        }

        public void SetRadius(float value)
        {
            this.radius = value;
            Invalidate();
        }

        public override void Render(Graphics g)
        {
            using (Pen pen = new Pen(Color.Black, 0))
            {
                g.DrawEllipse(pen, this.center.X - this.radius, this.center.Y - this.radius, this.radius * 2, this.radius * 2);
            }
        }
    }
}
