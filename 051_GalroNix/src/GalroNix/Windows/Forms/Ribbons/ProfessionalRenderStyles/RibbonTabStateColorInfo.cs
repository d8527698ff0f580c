/*
 * Colors for drawing a ribbon tab in one state, with a weighted blend of two sets and a way to
 * copy one set's values into an existing instance.
 */
using System.Drawing;
using GalroNix.Drawing.ColorTables;
using GalroNix.Drawing.Colors;


namespace GalroNix.Windows.Forms.Ribbons.ProfessionalRenderStyles
{
    public class RibbonTabStateColorInfo:IColorTable
    {
        public Color North = ColorUtility.FromHex("#EBF3FE");
        public Color South = ColorUtility.FromHex("#E1EAF6");

        public Color BorderLight = Color.FromArgb(200,Color.White);
        public Color ContentNorth = ColorUtility.FromHex("#C8D9ED");
        public Color ContentSouth = ColorUtility.FromHex("#E7F2FF");
        public Color Text = ColorUtility.FromHex("#15428B");
        public Color Border=Color.Empty;
        public Color Glow=Color.Empty;

        public static RibbonTabStateColorInfo Combine(RibbonTabStateColorInfo colorInfo1, RibbonTabStateColorInfo colorInfo2, float step)
        {
            // Step 1 returns the first set itself and step 0 returns the second, not copies, both
            // by exact float comparison.
            if (step == 1)
            {
                return colorInfo1;
            }
            else if(step==0)
            {
                return colorInfo2;
            }
            // Six fields are blended here. Text and BorderLight of the new set keep their
            // initializer values instead of coming from either input.
            return new RibbonTabStateColorInfo()
            {
                Border = ColorUtility.CombineAlpha(colorInfo1.Border, colorInfo2.Border, step),
                North = ColorUtility.CombineAlpha(colorInfo1.North, colorInfo2.North, step),
                South = ColorUtility.CombineAlpha(colorInfo1.South, colorInfo2.South, step),
                Glow = ColorUtility.CombineAlpha(colorInfo1.Glow, colorInfo2.Glow, step),
                ContentNorth = ColorUtility.CombineAlpha(colorInfo1.ContentNorth, colorInfo2.ContentNorth, step),
                ContentSouth = ColorUtility.CombineAlpha(colorInfo1.ContentSouth, colorInfo2.ContentSouth, step),
            };
        }

        /// <summary>
        /// Overwrites seven fields of this instance, so any holder of a reference to it sees the
        /// new colors. BorderLight is not copied and keeps its current value.
        /// </summary>
        public void CopyFrom(RibbonTabStateColorInfo colorInfo)
        {
            this.Border = colorInfo.Border;
            this.North = colorInfo.North;
            this.South = colorInfo.South;
            this.Glow = colorInfo.Glow;
            this.ContentNorth = colorInfo.ContentNorth;
            this.ContentSouth = colorInfo.ContentSouth;
            this.Text = colorInfo.Text;
        }
    }
}
