using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// Base of the check box and the radio button: a box and a label, the box drawn by the
    /// subclass. With UseLargeBox a large item shows the big box image over its label instead.
    /// </summary>
    public abstract class RibbonCheckBoxBase : RibbonItem
    {
        private const int BoxSize = 13;
        private const int Spacing = 3;

        protected Rectangle _checkboxBounds;
        private Rectangle _labelBounds;
        private Rectangle _imageBounds;

        /// <summary>
        /// On a large group the box is the large image, with the label under it.
        /// </summary>
        [DefaultValue(false)]
        public bool UseLargeBox { get; set; }

        private bool LargeBoxMode
        {
            get { return UseLargeBox && SizeMode == RibbonElementSizeMode.Large; }
        }

        /// <summary>
        /// Whether a click changes the check; a radio button only checks itself.
        /// </summary>
        protected virtual bool SwitchCheckOnClick
        {
            get { return true; }
        }

        protected override void OnClick(EventArgs e)
        {
            if (Enabled && SwitchCheckOnClick && !IsInDesignMode)
                Checked = !Checked;
            base.OnClick(e);
        }

        public override Size MeasureSize(object sender, RibbonElementMeasureSizeEventArgs e)
        {
            if (!Visible && !IsInDesignMode)
            {
                SetLastMeasuredSize(Size.Empty);
                return Size.Empty;
            }
            Size size;
            if (UseLargeBox && GetNearestSize(e.SizeMode) == RibbonElementSizeMode.Large)
            {
                Size text = StringVisualUtils.MeasureStringLargeSize(e.Graphics, VisualText, FontToUse);
                Size image = CurrentLayout.GetLargeImageSize(new Size(32, 32));
                size = new Size(Math.Max(image.Width, text.Width) + ItemMargin.Horizontal, image.Height + Spacing + text.Height + ItemMargin.Vertical);
                if (OwnerGroup != null && OwnerGroup.ContentBounds.Height > 0)
                    size.Height = Math.Max(size.Height, OwnerGroup.ContentBounds.Height - ItemPadding.Vertical);
            }
            else
            {
                Size text = StringVisualUtils.MeasureText(e.Graphics, VisualText, FontToUse);
                size = new Size(ItemMargin.Left + BoxSize + Spacing + text.Width + ItemMargin.Right, Math.Max(BoxSize, text.Height) + ItemMargin.Vertical);
            }
            SetLastMeasuredSize(size);
            return size;
        }

        public override void SetBounds(Rectangle bounds)
        {
            base.SetBounds(bounds);
            if (LargeBoxMode)
            {
                Size image = CurrentLayout.GetLargeImageSize(new Size(32, 32));
                _imageBounds = new Rectangle(bounds.Left + (bounds.Width - image.Width) / 2, bounds.Top + ItemMargin.Top, image.Width, image.Height);
                _checkboxBounds = Rectangle.Empty;
                _labelBounds = Rectangle.FromLTRB(bounds.Left + ItemMargin.Left, _imageBounds.Bottom + Spacing, bounds.Right - ItemMargin.Right, bounds.Bottom - ItemMargin.Bottom);
            }
            else
            {
                _imageBounds = Rectangle.Empty;
                _checkboxBounds = new Rectangle(bounds.Left + ItemMargin.Left, bounds.Top + (bounds.Height - BoxSize) / 2, BoxSize, BoxSize);
                _labelBounds = Rectangle.FromLTRB(_checkboxBounds.Right + Spacing, bounds.Top, bounds.Right - ItemMargin.Right, bounds.Bottom);
            }
        }

        public override void OnPaint(object sender, RibbonElementPaintEventArgs e)
        {
            if (LargeBoxMode)
            {
                Image image = GetDefaultImage();
                if (image != null)
                    e.Graphics.DrawImage(image, _imageBounds);
            }
            else
                RenderBox(e.Graphics);

            StringFormat sf = new StringFormat { Trimming = StringTrimming.EllipsisCharacter };
            if (LargeBoxMode)
                sf.Alignment = StringAlignment.Center;
            else
            {
                sf.LineAlignment = StringAlignment.Center;
                sf.FormatFlags = StringFormatFlags.NoWrap;
            }
            Renderer.OnRenderRibbonItemText(new RibbonTextEventArgs(Owner, e.Graphics, e.Clip, this, _labelBounds, VisualText, sf));
        }

        /// <summary>
        /// Draws the box into _checkboxBounds.
        /// </summary>
        protected virtual void RenderBox(Graphics graphics)
        {
        }
    }
}
