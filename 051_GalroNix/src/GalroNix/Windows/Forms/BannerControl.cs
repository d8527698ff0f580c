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
            BannerFactory.DrawAppBanner(e.Graphics, ClientRectangle, _image, _title, _description);
        }
    }
}
