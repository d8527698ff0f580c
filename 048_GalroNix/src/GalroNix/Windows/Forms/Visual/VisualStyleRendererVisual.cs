/*
 * Paints a visual-style background into a given rectangle, either through the Renderer set on an
 * instance or through the static helpers. These helpers report whether anything was drawn.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms.VisualStyles;
using GalroNix.Windows.Visual;
using GalroNix.Framework;

namespace GalroNix.Windows.Forms.Visual
{
    public class VisualStyleRendererVisual : VisualBase
    {
        public VisualStyleRenderer Renderer { get; set; }

        public override void Paint(Graphics graphics, System.Drawing.Rectangle bounds)
        {
            // With no Renderer set, the instance paints nothing; IsEmpty reports this case.
            if (Renderer != null)
            {
                Renderer.DrawBackground(graphics, bounds);
            }
        }

        /// <summary>
        /// Builds a new VisualStyleRenderer from the element on every call, then hands it to the
        /// renderer overload.
        /// </summary>
        public static bool Paint(Graphics graphics, System.Drawing.Rectangle bounds, VisualStyleElement element)
        {
            VisualStyleRenderer renderer = new VisualStyleRenderer(element);
            return Paint(graphics, bounds, renderer);
        }

        /// <summary>
        /// Returns false only when renderer is null; otherwise it draws the background and returns
        /// true.
        /// </summary>
        public static bool Paint(Graphics graphics, Rectangle bounds, VisualStyleRenderer renderer)
        {
            if (renderer == null)
            {
                return false;
            }
            renderer.DrawBackground(graphics, bounds);
            return true;
        }

        public bool IsEmpty
        {
            get
            {
                return Renderer == null;
            }
        }
    }
}
