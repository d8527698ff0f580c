/*
 * Colors for drawing a ribbon group in one state, several of them partly transparent, plus a blend
 * of two such sets weighted by step.
 */
using System.Drawing;
using GalroNix.Drawing.ColorTables;
using GalroNix.Drawing.Colors;


namespace GalroNix.Windows.Forms.Ribbons.ProfessionalRenderStyles
{
    public class RibbonGroupStateColorInfo : IColorTable
    {

        /// <summary>
        /// Alpha 51 out of 255 gives about 20 percent opacity over the base color.
        /// </summary>
        public Color DarkBorder = Color.FromArgb(51, ColorUtility.FromHex("#15428B"));
        public Color LightBorder = Color.FromArgb(102, Color.White);
        public Color TextBackground = ColorUtility.FromHex("#C2D9F0");
        /// <summary>
        /// Color.Empty has every channel at zero and IsEmpty set to true.
        /// </summary>
        public Color Background = Color.Empty;
        public Color OverflowBackground = ColorUtility.FromHex("#B9D1F0");
        public Color OverflowBackgroundPressed = ColorUtility.FromHex("#7699C8");
        public Color OverflowBackgroundNorth = Color.FromArgb(100, Color.White);
        public Color OverflowBackgroundSouth = Color.FromArgb(102, ColorUtility.FromHex("#B8D7FD"));
        public Color Text = ColorUtility.FromHex("#15428B");

        public static RibbonGroupStateColorInfo Combine(RibbonGroupStateColorInfo colorInfo1, RibbonGroupStateColorInfo colorInfo2, float step)
        {
            // Step 1 returns the first set itself and step 0 returns the second, both by exact
            // float comparison.
            if (step == 1)
            {
                return colorInfo1;
            }
            else if (step == 0)
            {
                return colorInfo2;
            }
            // Only the first five fields are blended. In the new set, OverflowBackgroundPressed,
            // OverflowBackgroundNorth, OverflowBackgroundSouth and Text keep their initializer
            // values whatever the inputs hold.
            return new  RibbonGroupStateColorInfo()
            {
                DarkBorder = ColorUtility.CombineAlpha(colorInfo1.DarkBorder, colorInfo2.DarkBorder,step),
                LightBorder = ColorUtility.CombineAlpha(colorInfo1.LightBorder, colorInfo2.LightBorder, step),
                TextBackground = ColorUtility.CombineAlpha(colorInfo1.TextBackground, colorInfo2.TextBackground, step),
                Background = ColorUtility.CombineAlpha(colorInfo1.Background, colorInfo2.Background, step),
                OverflowBackground = ColorUtility.CombineAlpha(colorInfo1.OverflowBackground, colorInfo2.OverflowBackground, step),
            };
        }

    }
}
