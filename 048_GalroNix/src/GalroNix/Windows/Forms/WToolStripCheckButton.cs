/*
 * A checkable toolbar button that toggles on click and shows CheckedImage instead of its normal
 * image while checked, repainting whenever the checked state or the checked image changes.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms.Design;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public class WToolStripCheckButton : WToolStripButton
    {
        public WToolStripCheckButton()
        {
            CheckOnClick = true;
        }

        Image m_CheckedImage;
        [DefaultValue(null)]
        public Image CheckedImage
        {
            get
            {
                return m_CheckedImage;
            }
            set
            {
                if (m_CheckedImage == value) return;
                m_CheckedImage = value;
                Invalidate();
            }
        }



        public override Image Image
        {
            get
            {
                // While checked with no CheckedImage set, the getter returns null, so no image is
                // shown; the setter only ever changes the unchecked image.
                if (Checked) return CheckedImage;
                return base.Image;
            }
            set
            {
                base.Image = value;
            }
        }


        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            Invalidate();
        }
    }
}
