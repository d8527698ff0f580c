using System.ComponentModel;
using System.Drawing;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// An entry of the application menu: a tall row with a large image; its drop-down items open
    /// beside the menu.
    /// </summary>
    [Designer("GalroNix.Windows.Forms.Ribbons.Design.RibbonApplicationMenuItemDesigner")]
    public class RibbonApplicationMenuItem : RibbonButton
    {
        private const int MinimumRowHeight = 40;

        public RibbonApplicationMenuItem()
        {
        }

        public RibbonApplicationMenuItem(string text)
            : this()
        {
            Text = text;
        }

        protected override Size DoMeasureSize(object sender, RibbonElementMeasureSizeEventArgs e)
        {
            Size size = base.DoMeasureSize(sender, e);
            if (e.SizeMode == RibbonElementSizeMode.DropDown && Canvas is RibbonApplicationMenuDropDown)
                size.Height = System.Math.Max(size.Height, MinimumRowHeight);
            return size;
        }
    }

    /// <summary>
    /// An application menu entry with a bold title and a description under it.
    /// </summary>
    public class RibbonDescriptionMenuItem : RibbonApplicationMenuItem
    {
        private string _description;

        public RibbonDescriptionMenuItem()
        {
        }

        [DefaultValue(null)]
        [Localizable(true)]
        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                NotifyOwnerRegionsChanged();
            }
        }

        /// <summary>
        /// The size the image is drawn at.
        /// </summary>
        protected virtual Size GetImageSize()
        {
            return new Size(32, 32);
        }

        protected override Size DoMeasureSize(object sender, RibbonElementMeasureSizeEventArgs e)
        {
            if (e.SizeMode != RibbonElementSizeMode.DropDown)
                return base.DoMeasureSize(sender, e);
            Font font = FontToUse;
            Size image = GetImageSize();
            Size title = StringVisualUtils.MeasureText(e.Graphics, VisualText, font);
            Size description = string.IsNullOrEmpty(_description) ? Size.Empty : StringVisualUtils.MeasureText(e.Graphics, _description, font);
            int width = ItemMargin.Horizontal + image.Width + 6 + System.Math.Max(title.Width, description.Width);
            int height = System.Math.Max(image.Height, title.Height + description.Height) + ItemMargin.Vertical;
            return new Size(System.Math.Min(width, 400), height);
        }

        protected override Rectangle OnGetImageBounds(RibbonElementSizeMode sMode, Rectangle bounds)
        {
            if (sMode != RibbonElementSizeMode.DropDown)
                return base.OnGetImageBounds(sMode, bounds);
            Size image = GetImageSize();
            return new Rectangle(bounds.Left + ItemMargin.Left, bounds.Top + (bounds.Height - image.Height) / 2, image.Width, image.Height);
        }

        internal override Rectangle OnGetTextBounds(RibbonElementSizeMode sMode, Rectangle bounds)
        {
            if (sMode != RibbonElementSizeMode.DropDown)
                return base.OnGetTextBounds(sMode, bounds);
            int left = bounds.Left + ItemMargin.Left + GetImageSize().Width + 6;
            return Rectangle.FromLTRB(left, bounds.Top + ItemMargin.Top, bounds.Right - ItemMargin.Right, bounds.Bottom - ItemMargin.Bottom);
        }

        protected override void OnPaintText(RibbonElementPaintEventArgs e)
        {
            if (SizeMode != RibbonElementSizeMode.DropDown || string.IsNullOrEmpty(_description))
            {
                base.OnPaintText(e);
                return;
            }
            Rectangle r = TextBounds;
            int half = r.Height / 2;
            StringFormat sf = new StringFormat();
            OnPrepare(sf);
            sf.LineAlignment = StringAlignment.Far;
            Renderer.OnRenderRibbonItemText(new RibbonTextEventArgs(Owner, e.Graphics, e.Clip, this,
                new Rectangle(r.Left, r.Top, r.Width, half), VisualText, sf, FontStyle.Bold));
            StringFormat df = new StringFormat();
            OnPrepare(df);
            df.LineAlignment = StringAlignment.Near;
            Renderer.OnRenderRibbonItemText(new RibbonTextEventArgs(Owner, e.Graphics, e.Clip, this,
                Rectangle.FromLTRB(r.Left, r.Top + half, r.Right, r.Bottom), _description, df));
        }
    }
}
