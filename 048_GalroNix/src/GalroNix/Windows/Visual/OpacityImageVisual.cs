using System.ComponentModel;
using System.Drawing;
using GalroNix.Drawing;

namespace GalroNix.Windows.Visual
{
    /// <summary>
    /// Visual with image based on opacity value.
    /// Note, if image is not defined, no image would be drawn
    /// </summary>
    public class OpacityImageVisual : ImageVisualBase
    {
        /// <summary>
        /// Default opacity size.
        /// If empty, image size will be used
        /// </summary>
        public Size Size
        {
            get
            {
                return m_Size;
            }
            set
            {
                // Setting Size.Empty again goes back to using the image's own size when painting.
                if (m_Size == value)
                    return;
                m_Size = value;
            }
        }
        private Size m_Size = Size.Empty;
        /// <summary>
        /// Content align
        /// </summary>
        [DefaultValue(typeof(ContentAlignment), "MiddleCenter")]
        public ContentAlignment ContentAlignment
        {
            get
            {
                return m_ContentAlignment;
            }
            set
            {
                if (m_ContentAlignment == value)
                    return;
                m_ContentAlignment = value;
            }
        }
        private ContentAlignment m_ContentAlignment = ContentAlignment.MiddleCenter;

        /// <summary>
        /// Determines if size should be serialized
        /// </summary>
        public bool ShouldSerializeSize()
        {
            // An empty Size is not written by the designer, since it means "use the image size"
            // and acts as the default.
            return !this.Size.IsEmpty;
        }

        /// <summary>
        /// Paints visual
        /// </summary>
        /// <param name="graphics">Graphics</param>
        /// <param name="bounds">Painting bounds</param>
        public override void Paint(Graphics graphics, Rectangle bounds)
        {
            // With no image nothing is drawn at all, whatever Size or alignment is set.
            if (Image == null)
                return;
            Size size = Size;
            if (size.IsEmpty)
                size = Image.Size;
            // The chosen size is placed inside bounds by ContentAlignment; the image is scaled to
            // that size rather than clipped, as the whole source is drawn into it.
            Rectangle rect = RectangleUtils.GetBounds(bounds, size, ContentAlignment);
            Paint(graphics, Image, rect, Opacity);
        }
    }
}
