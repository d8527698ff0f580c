/*
 * Flow panel that uses a PaddingImageVisual to draw its image through padded regions, plus a plain
 * holder that pairs a visual with a padding.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace GalroNix.Windows.Forms
{
    public class SkinContainer : WFlowLayoutPanel
    {
        public SkinContainer()
            : base()
        {
            this.BorderStyle = BorderStyle.None;
            this.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Reads and writes the visual's padding directly, so the two never differ.
        /// </summary>
        public Padding StretchPadding
        {
            get
            {
                return Visual.Padding;
            }
            set
            {
                Visual.Padding = value;
            }
        }

        /// <summary>
        /// Padding.All is -1 when the sides differ, so any non-zero padding, such as 1,2,3,4, is
        /// written by the designer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal bool ShouldSerializeStretchPadding()
        {
            return (StretchPadding.All != 0);
        }

        private Image m_Image = null;
        [DefaultValue(null)]
        public Image Image
        {
            get
            {
                return m_Image;
            }
            set
            {
                if (m_Image == value)
                    return;

                m_Image = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The image is drawn over ClientRectangle, so a resize needs a full repaint.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // When all padding sides are zero, the image is not drawn at all.
            if (Visual.Padding.All == 0)
            {
                base.OnPaint(pe);
                return;
            }

            // A transparent panel lets the base paint show the parent, while any other colour is
            // filled directly. The image then goes on top.
            if (GalroNix.Drawing.Colors.ColorUtility.IsEqual(BackColor, Color.Transparent))
            {
                base.OnPaint(pe);
            }
            else
            {
                pe.Graphics.Clear(BackColor);
            }

            Visual.Paint(pe.Graphics, ClientRectangle, Image);
        }

        public GalroNix.Windows.Visual.PaddingImageVisual Visual = new GalroNix.Windows.Visual.PaddingImageVisual();
    }

    public class ContainerSkinInfo
    {
        public GalroNix.Windows.Visual.IVisual SkinVisual
        {
            get;
            set;
        }

        public Padding Padding
        {
            get;
            set;
        }
    }
}
