/*
 * Two color processors that rewrite only the alpha channel and keep red, green and blue: one
 * lowers the color's existing alpha by a fixed amount, the other sets a fixed alpha.
 */
using System.Drawing;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class BrightenColorProcessor : IColorProcessor
    {

        private  int alpha;
        public BrightenColorProcessor(int alpha)
        {
            this.alpha = alpha;
        }
        public Color Process(Color color)
        {
            // The result of subtracting is passed through GetValueInRange with bounds 0 and 255.
            // For example, an opaque color (A 255) with alpha 55 gives 200.
            int newAlpha=GalroNix.Framework.MathUtility.GetValueInRange(color.A-alpha, 0, 255);
            return Color.FromArgb(newAlpha, color);
        }
    }

    public class AlphaColorProcessor : IColorProcessor
    {

        private int alpha;
        public AlphaColorProcessor(int alpha)
        {
            this.alpha = alpha;
        }
        public Color Process(Color color)
        {
            // Color.FromArgb throws if alpha lies outside 0 to 255, so the value given to the
            // constructor must be in that range.
            return Color.FromArgb(alpha,color);
        }
    }
}
