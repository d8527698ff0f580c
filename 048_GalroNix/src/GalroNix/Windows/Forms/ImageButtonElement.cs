/*
 * Defines an image button with separate images for normal, hot, pressed and checked. The
 * constructor replaces the base class's three visuals with ImageVisual instances, which the Image*
 * properties cast back with `as`. GetVisual prefers the checked image when Checked, otherwise uses
 * the base state lookup. In the designer, a light green hint is painted when no normal, hot or
 * pressed image is set.
 */
using GalroNix.Windows.Visual;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace GalroNix.Windows.Forms
{
    public class ImageButtonElement : VisualButtonElement
    {
        /// <summary>
        /// Public field rather than a property; the designer reaches it through ImageChecked.
        /// </summary>
        public ImageVisual VisualChecked = new ImageVisual();

        public ImageButtonElement()
            : base()
        {
            // These must be ImageVisual for the Image*, SizeMode and GetVisual casts below to get
            // a usable object.
            this.VisualNormal = new ImageVisual();
            this.VisualHot = new ImageVisual();
            this.VisualPressed = new ImageVisual();
        }

        /// <summary>
        /// Alias for ImageNormal.
        /// </summary>
        [DefaultValue(null)]
        public Image Image
        {
            get
            {
                return this.ImageNormal;
            }
            set
            {
                this.ImageNormal = value;
            }
        }

        [DefaultValue(null)]
        public Image ImageNormal
        {
            get
            {
                return (this.VisualNormal as ImageVisual).Image;
            }
            set
            {
                (this.VisualNormal as ImageVisual).Image = value;
            }
        }

        [DefaultValue(null)]
        public Image ImageHot
        {
            get
            {
                return (this.VisualHot as ImageVisual).Image;
            }
            set
            {
                (this.VisualHot as ImageVisual).Image = value;
            }
        }

        [DefaultValue(null)]
        public Image ImagePressed
        {
            get
            {
                return (this.VisualPressed as ImageVisual).Image;
            }
            set
            {
                (this.VisualPressed as ImageVisual).Image = value;
            }
        }

        [DefaultValue(null)]
        public Image ImageChecked
        {
            get
            {
                return this.VisualChecked.Image;
            }
            set
            {
                this.VisualChecked.Image = value;
            }
        }

        /// <summary>
        /// Example: Checked true with ImageChecked null falls through to the state lookup. If that
        /// gives an ImageVisual without an image, VisualNormal is used instead, and its own Image
        /// may still be null.
        /// </summary>
        protected override IVisual GetVisual()
        {
            if (this.Checked && this.VisualChecked.Image != null)
                return this.VisualChecked;
            ImageVisual image = base.GetVisual() as ImageVisual;
            if (image != null && image.Image == null)
                return this.VisualNormal;
            return image;
        }

        /// <summary>
        /// Unlike the bag version, this also sets the checked visual's mode.
        /// </summary>
        public GalroNix.Drawing.ImageSizeMode SizeMode
        {
            get { return (this.VisualNormal as ImageVisual).SizeMode; }
            set
            {
                (this.VisualNormal as ImageVisual).SizeMode = value;
                (this.VisualHot as ImageVisual).SizeMode = value;
                (this.VisualPressed as ImageVisual).SizeMode = value;
                this.VisualChecked.SizeMode = value;
            }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            // GetVisual here returns VisualNormal even without an image, so the base never paints
            // the hint; it is painted here when all three state images are unset, whatever
            // ImageChecked holds.
            if (this.DesignMode && this.ImageNormal == null && this.ImageHot == null && this.ImagePressed == null)
            {
                this.PaintDesignHint(pevent);
            }
        }

    }
}
