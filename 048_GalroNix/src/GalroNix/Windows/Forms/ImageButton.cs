/*
 * Draws a button as one of four images, picked by the state that the base class passes to
 * GetVisual: normal, hot, pressed or disabled. Each image setter stores the new image and calls
 * Invalidate, so the control repaints. Each ShouldSerialize method lets the designer persist a
 * value only when it differs from its default. Every state shares one ImageVisual instance:
 * GetVisualFromImage swaps in that state's image before returning it, and SizeMode applies to all
 * states.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using GalroNix.Windows.Visual;
using System.ComponentModel;


namespace GalroNix.Windows.Forms
{
	public class ImageButton : VisualButtonStateControlBase
	{
        public ImageButton()
        {
            BackColor = Color.Transparent;
        }

        private Image m_NormalVisual = null;
        [RefreshProperties(RefreshProperties.Repaint)]
        public virtual Image NormalVisual
        {
            get
            {
                return m_NormalVisual;
            }
            set
            {
                // This compares references, so assigning the same Image object again skips the
                // repaint.
                if (m_NormalVisual == value)
                    return;
                
                m_NormalVisual = value;
                Invalidate();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual bool ShouldSerializeNormalVisual()
        {
            return NormalVisual != null;
        }

        private Image m_PressedVisual = null;
        [RefreshProperties(RefreshProperties.Repaint)]
        public virtual Image PressedVisual
        {
            get
            {
                return m_PressedVisual;
            }
            set
            {
                if (m_PressedVisual == value)
                    return;

                m_PressedVisual = value;
                Invalidate();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual bool ShouldSerializePressedVisual()
        {
            return PressedVisual != null;
        }

        private Image m_HotVisual = null;
        [RefreshProperties(RefreshProperties.Repaint)]
        public virtual Image HotVisual
        {
            get
            {
                return m_HotVisual;
            }
            set
            {
                if (m_HotVisual == value)
                    return;

                m_HotVisual = value;
                Invalidate();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual bool ShouldSerializeHotVisual()
        {
            return HotVisual != null;
        }

        private Image m_DisabledVisual = null;
        [RefreshProperties(RefreshProperties.Repaint)]
        public virtual Image DisabledVisual
        {
            get
            {
                return m_DisabledVisual;
            }
            set
            {
                if (m_DisabledVisual == value)
                    return;

                m_DisabledVisual = value;
                Invalidate();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual bool ShouldSerializeDisabledVisual()
        {
            return DisabledVisual != null;
        }

        /// <summary>
        /// Reads and writes the mode on the shared Visual, so the setting holds across state
        /// changes.
        /// </summary>
        public GalroNix.Drawing.ImageSizeMode SizeMode
        {
            get { return Visual.SizeMode; }
            set { Visual.SizeMode = value; }
        }


        /// <summary>
        /// Starts in Crop mode, and ShouldSerializeSizeMode treats Crop as the default, so those
        /// two must stay in step.
        /// </summary>
        public ImageVisual Visual = new ImageVisual()
        {
            SizeMode = Drawing.ImageSizeMode.Crop
        };

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeSizeMode()
        {
            return SizeMode != Drawing.ImageSizeMode.Crop;
        }

        /// <summary>
        /// Returns null when the state has no image. Otherwise it overwrites the shared Visual's
        /// image and returns that same object, so an earlier result now shows the new image.
        /// </summary>
        private IVisual GetVisualFromImage(Image image)
        {
            if (image == null)
                return null;

            Visual.Image = image;
            return Visual;
        }

        protected override IVisual GetVisual(ButtonElementState state)
        {
            Image image = GetImage(state);
            return GetVisualFromImage(image);
        }

        private Image GetImage(ButtonElementState state)
        {
            // A state with no image set returns null, and any state outside these four falls
            // through to the null below.
            switch (state)
            { 
                case ButtonElementState.Normal:
                    return NormalVisual;
                case ButtonElementState.Hot:
                    return HotVisual;
                case ButtonElementState.Pressed:
                    return PressedVisual;
                case ButtonElementState.Disabled:
                    return DisabledVisual;
            }

            return null;
        }
	}
}
