/*
 * An image-only ribbon control that reports itself as not selectable. Any picture assigned to
 * Image is copied into the overlay image as well. OverlayImage reads from and writes to that same
 * overlay through the base helpers.
 */
using System.ComponentModel;
using System.Drawing;

namespace App.Imaging
{
    public class ImageBox : ControlBase
    {
        public ImageBox()
        {
        }

        public ImageBox(string text)
            : this()
        {
            Text = text;
        }

        #region Overrides

        public override bool GetSelectable()
        {
            return false;
        }

        /// <summary>
        /// The value is still passed to the base Selectable, but GetSelectable ignores it and keeps
        /// returning false.
        /// </summary>
        public override void SetSelectable(bool value)
        {
            base.Selectable = value;
        }

        public override Image Image
        {
            get
            {
                return base.Image;
            }
            set
            {
                base.Image = value;
                SetOverlayImage(value);
            }
        }

        [Browsable(false)]
        public override Image OverlayImage
        {
            get
            {
                return base.GetOverlayImage();
            }
            set
            {
                SetOverlayImage(value);
            }
        }

        #endregion Overrides
    }
}
