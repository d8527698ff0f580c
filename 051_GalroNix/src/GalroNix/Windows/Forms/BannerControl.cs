using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// The banner at the top of a dialog: an image, a title and a description.
    /// </summary>
    [ToolboxItem(true)]
    public class BannerControl : Control
    {
        private Image _image;
        private string _title;
        private string _description;

        public BannerControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        [DefaultValue(null)]
        public Image Image
        {
            get { return _image; }
            set
            {
                _image = value;
                Invalidate();
            }
        }

        private int _imageMargin;

        /// <summary>
        /// Room kept between the left edge and the image.
        /// </summary>
        [DefaultValue(0)]
        public int ImageMargin
        {
            get { return _imageMargin; }
            set
            {
                _imageMargin = value;
                Invalidate();
            }
        }

        [DefaultValue(null)]
        [Localizable(true)]
        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                Invalidate();
            }
        }

        [DefaultValue(null)]
        [Localizable(true)]
        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle bounds = ClientRectangle;
            bounds.X += _imageMargin;
            bounds.Width -= _imageMargin;
            BannerFactory.DrawAppBanner(e.Graphics, bounds, _image, _title, _description);
        }
    }
}
