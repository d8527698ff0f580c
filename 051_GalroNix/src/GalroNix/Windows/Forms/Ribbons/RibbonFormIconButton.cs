/*
 * A form control button that shows the parent form's icon as a 16x16 image and opens that form's
 * system menu when clicked. The image is cached and rebuilt by UpdateState whenever the parent
 * form changes. It is also rebuilt when reading StandardSmallImage finds that the form's Icon
 * reference differs from the last one seen. Replacing the cached image disposes the old one and
 * repaints.
 */
using System;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Drawing;

namespace GalroNix.Windows.Forms.Ribbons
{
	public class RibbonFormIconButton:RibbonFormControlButtonBase
	{
        /// <summary>
        /// Draws the icon into a new bitmap on every call, and ownership passes to the caller.
        /// Returns null when there is no parent form or it has no icon.
        /// </summary>
        protected Image GetFormIconImage()
        {
            var f = ParentForm;
            if (f == null)
                return null;

            if (f.Icon == null)
            {
                return null;
            }

            var bitmap = new System.Drawing.Bitmap(16, 16);
            using (var g = System.Drawing.Graphics.FromImage(bitmap))
            {
                g.DrawIcon(f.Icon, new System.Drawing.Rectangle(0,0 ,bitmap.Width, bitmap.Height));
            }
            return bitmap;
        }
        protected Icon GetFormIcon()
        {
            var f = ParentForm;
            if (f == null)
                return null;
            return f.Icon;
        }

        private Icon previousIcon = null;

        /// <summary>
        /// Compares references, so assigning a new Icon object to the form triggers a rebuild even
        /// if it looks the same.
        /// </summary>
        private void CheckIcon()
        {
            var icon = GetFormIcon();
            if (icon != this.previousIcon)
            {
                this.previousIcon = icon;
                UpdateState();
            }
        }

        private System.Drawing.Image m_StandardSmallImage;
        [DefaultValue(null)]
        protected override Image StandardSmallImage
        {
            get
            {
                CheckIcon();
                return this.m_StandardSmallImage;
            }
        }
        /// <summary>
        /// Disposes the previous cached image before storing the new one, since this class creates
        /// and owns it. Passing the same reference does nothing.
        /// </summary>
        private void SetStandardSmallImage(Image value)
        {
            if (m_StandardSmallImage == value)
            {
                return;
            }

            if (m_StandardSmallImage != null)
            {
                m_StandardSmallImage.Dispose();
            }

            m_StandardSmallImage = value;

            this.Invalidate();
        }

        protected override void OnParentFormChanged(Form oldParentForm, Form newParentForm)
        {
            UpdateState();
        }



        public void UpdateState()
        {
            SetStandardSmallImage(GetFormIconImage());
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (ParentForm != null)
            {
                Point p = Control.MousePosition;
                // With a canvas, the menu opens at the button's bottom-left corner in screen
                // coordinates. Without one, it opens at the current mouse position.
                if (Canvas != null)
                {
                    p = Canvas.PointToScreen(this.Bounds.BottomLeft());
                }
                PlatformService.ShowSystemMenu(ParentForm, p);
            }
        }
	}
}
