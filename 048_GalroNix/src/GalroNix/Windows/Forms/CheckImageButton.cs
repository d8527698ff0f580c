/*
 * Chooses and paints the image for a button that has a checked and an unchecked look. The button
 * holds two bags of per-state images, one for checked and one for unchecked. On each paint,
 * GetVisual picks the bag from Checked and the entry from the current m_State. Inside a bag,
 * Pressed falls back to Hot and Hot falls back to Normal when their image is unset. A checked
 * button with no usable checked image falls back to the unchecked bag.
 */
using System.ComponentModel;
using GalroNix.Windows.Visual;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public class CheckImageButton : VisualButtonElementBase
    {
        /// <summary>
        /// Content serialization makes the designer write the bag's inner properties into generated
        /// code instead of assigning a new object; the field starts with a fresh bag, so this is
        /// non-null by default.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ImageButtonStateVisualBag CheckedVisualBag
        {
            get { return this.checkedVisualBag; }
            set { this.checkedVisualBag = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ImageButtonStateVisualBag VisualBag
        {
            get { return this.visualBag; }
            set { this.visualBag = value; }
        }


        private ImageButtonStateVisualBag checkedVisualBag = new ImageButtonStateVisualBag();
        private ImageButtonStateVisualBag visualBag = new ImageButtonStateVisualBag();

        public CheckImageButton()
        {
        }

        protected override IVisual GetVisual()
        {
            return this.GetVisual(this.Checked);
        }

        /// <summary>
        /// Trace: with Checked true and state Hot, if the checked bag has neither a hot nor a
        /// normal image, the bag returns VisualNormal with a null Image. That leads to
        /// GetVisual(false), which consults the unchecked bag.
        /// </summary>
        protected IVisual GetVisual(bool isChecked)
        {
            if (isChecked)
            {
                ImageVisual image = this.CheckedVisualBag.GetVisual(this.m_State) as ImageVisual;
                if (image.Image != null)
                    return image;
                else
                    return this.GetVisual(false);
            }
            else
            {
                // The unchecked branch has no further fallback.
                ImageVisual image = this.VisualBag.GetVisual(this.m_State) as ImageVisual;
                if (image.Image != null)
                    return image;
            }
            // Reached only when the unchecked bag yields no image, so the base OnPaint draws
            // nothing, or the design hint in design mode.
            return null;
        }
    }

    /// <summary>
    /// ExpandableObjectConverter lets the property grid show the bag as an expandable node.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ImageButtonStateVisualBag
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ImageVisual VisualNormal { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ImageVisual VisualHot { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ImageVisual VisualPressed { get; set; }

        public ImageButtonStateVisualBag()
        {
            this.VisualNormal = new ImageVisual();
            this.VisualHot = new ImageVisual();
            this.VisualPressed = new ImageVisual();
        }

        /// <summary>
        /// The getter reports only VisualNormal's mode, while the setter writes the same value to
        /// all three visuals.
        /// </summary>
        [DefaultValue(GalroNix.Drawing.ImageSizeMode.Scale)]
        public GalroNix.Drawing.ImageSizeMode SizeMode
        {
            get
            {
                return this.VisualNormal.SizeMode;
            }
            set
            {
                this.VisualNormal.SizeMode = value;
                this.VisualHot.SizeMode = value;
                this.VisualPressed.SizeMode = value;
            }
        }

        /// <summary>
        /// Fallback chain: Pressed without an image goes to Hot, and Hot without an image goes to
        /// Normal. Normal is returned even when its Image is null, so callers check Image
        /// themselves. Any other state value gives null.
        /// </summary>
        public virtual IVisual GetVisual(ButtonElementState state)
        {
            switch (state)
            {
                case ButtonElementState.Normal:
                    return this.VisualNormal;
                case ButtonElementState.Hot:
                    if (this.VisualHot.Image != null)
                        return this.VisualHot;
                    return this.GetVisual(ButtonElementState.Normal);
                case ButtonElementState.Pressed:
                    if (this.VisualPressed.Image != null)
                        return this.VisualPressed;
                    return this.GetVisual(ButtonElementState.Hot);
                default:
                    return null;
            }
        }
    }
}
