using System.Drawing;
using System.Drawing.Drawing2D;
using GalroNix.Drawing;

namespace GalroNix.Windows.Visual
{
    /// <summary>
    /// Background style related implementation
    /// </summary>
    public class LinearGradientVisual : VisualBase
    {
        public LinearGradientColorInfo Colors;
        public LinearGradientMode Mode;

        /// <summary>
        /// Paints the linear gradient.
        /// </summary>
        /// <param name="graphics">Graphics</param>
        /// <param name="bounds">Paint</param>
        public override void Paint(Graphics graphics, Rectangle bounds)
        {
            Paint(graphics, bounds, Colors, Mode);
        }

        /// <summary>
        /// Fills the region with a linear gradient of the given colors and mode.
        /// </summary>
        /// <param name="graphics">Graphics</param>
        /// <param name="bounds">Area to paint</param>
        /// <param name="colors">Gradient colors</param>
        /// <param name="mode">Gradient mode</param>
        public static void Paint(Graphics graphics, Rectangle bounds, LinearGradientColorInfo colors, LinearGradientMode mode)
        {
            //We cannot draw a gradient in a zero size/empty region.
            if (SizeUtils.IsEmpty(bounds))
            {
                // LinearGradientBrush throws ArgumentException for a rectangle with zero width or
                // height, so empty bounds draw nothing.
                return;
            }

            Rectangle rectangle = bounds;
            // The brush rectangle is one pixel larger on each side than the filled area. A brush
            // the same size as the fill can wrap and leave a line of the end colour at the
            // opposite edge. For example, bounds of 10×20 at 0,0 give a brush of 12×22 at -1,-1.
            rectangle.Inflate(1, 1);

            using (LinearGradientBrush brush = new LinearGradientBrush(rectangle, colors.Color1, colors.Color2, mode))
            {
                graphics.FillRectangle(brush, bounds);
            }
        }

        /// <summary>
        /// Fills the region with a vertical linear gradient from top to bottom.
        /// </summary>
        /// <param name="graphics">Graphics</param>
        /// <param name="bounds">Area to paint</param> 
        /// <param name="north"> top</param> 
        /// <param name="south"> bottom</param>
        public static void Paint(Graphics graphics, Rectangle bounds, Color north, Color south)
        {
            //We cannot draw a gradient in a zero size/empty region.
            if (SizeUtils.IsEmpty(bounds))
            {
                return;
            }

            Rectangle rectangle = bounds;
            rectangle.Inflate(1, 1);
            // An angle of 90 degrees points down in screen coordinates, so north is the top colour
            // and south the bottom colour.
            using (LinearGradientBrush brush = new LinearGradientBrush(rectangle, north, south, 90))
            {
                graphics.FillRectangle(brush, bounds);
            }
        }
    }
}
