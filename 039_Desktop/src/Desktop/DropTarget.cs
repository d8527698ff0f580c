using System.Drawing;
using System.Windows.Forms;

namespace Desktop
{
    /// <summary>
    /// A clickable area that shows an image with its text below, where files are dropped.
    /// </summary>
    public class DropTarget : Control
    {
        private Image image;

        public DropTarget()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Cursor = Cursors.Hand;
        }

        public Image Image
        {
            get { return image; }
            set { image = value; Invalidate(); }
        }

        /// <summary>
        /// Centers the image in the client area (otherwise it sits at the top).
        /// </summary>
        public bool CenterImageInClient { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int textHeight = TextRenderer.MeasureText(Text, Font).Height;
            if (image != null)
            {
                int y = CenterImageInClient ? (ClientSize.Height - image.Height - textHeight) / 2 : 0;
                e.Graphics.DrawImage(image, (ClientSize.Width - image.Width) / 2, y, image.Width, image.Height);
            }
            var textBounds = new Rectangle(0, ClientSize.Height - textHeight, ClientSize.Width, textHeight);
            TextRenderer.DrawText(e.Graphics, Text, Font, textBounds, ForeColor, TextFormatFlags.HorizontalCenter);
        }
    }
}
