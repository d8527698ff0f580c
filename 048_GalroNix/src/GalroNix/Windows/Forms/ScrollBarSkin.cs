/*
 * Holds the color tables and visual objects for painting a scroll bar, plus two ready-made shared
 * instances, Blue and Metro, which the static constructor builds. Each instance is filled in two
 * steps. First an Init*Colors method writes every slot of the color arrays, then InitVisuals
 * creates the background, track and thumb visuals and hands each of them one of those arrays.
 * Vertical and horizontal visuals receive the same array objects, and the hot and pressed thumbs
 * use one visual type with different arrays. Every member is a public field, so any code can
 * replace a shared skin or rewrite its colors.
 */
using System.Drawing.Drawing2D;
using GalroNix.Drawing;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A skin is usable only after a color method and InitVisuals have both run. A plain new
    /// ScrollBarSkin() has default Color entries (Color.Empty) and null visuals.
    /// </summary>
    public class ScrollBarSkin
    {
        /// <summary>
        /// Shared instance built once in the static constructor; neither static skin field has an
        /// initializer, so the constructor's assignments are what they hold.
        /// </summary>
        public static ScrollBarSkin Blue;

        /// <summary>
        /// Runs once, before the type is first used. For each skin the colors are set before
        /// InitVisuals, because InitVisuals reads the array fields to pass them on.
        /// </summary>
        static ScrollBarSkin()
        {
            Blue = new ScrollBarSkin();
            Blue.InitBlueColors();
            Blue.InitVisuals();
            // Metro is declared further down in the class, but that position does not matter here;
            // it is assigned like Blue, with colors first and visuals second.
            Metro = new ScrollBarSkin();
            Metro.InitMetroColors();
            Metro.InitVisuals();
        }

        /// <summary>
        /// Eight entries per thumb state, indexes 0 to 7, all written by either color method. The
        /// arrays are created with the instance, so InitVisuals never passes null here.
        /// </summary>
        public System.Drawing.Color[] thumbColorsNormal = new System.Drawing.Color[8];
        public System.Drawing.Color[] thumbColorsHot = new System.Drawing.Color[8];
        public System.Drawing.Color[] thumbColorsPressed = new System.Drawing.Color[8];
        /// <summary>
        /// Rectangular 3 by 8 table of 24 entries, addressed as [row, column]; both color methods
        /// fill rows 0 to 2 across columns 0 to 7.
        /// </summary>
        public System.Drawing.Color[,] arrowColors = new System.Drawing.Color[3, 8];
        /// <summary>
        /// Four entries, 0 to 3, all written by either color method.
        /// </summary>
        public System.Drawing.Color[] arrowBorderColors = new System.Drawing.Color[4];
        /// <summary>
        /// Five background entries, indexes 0 to 4, handed to both background visuals.
        /// </summary>
        public System.Drawing.Color[] backgroundColors = new System.Drawing.Color[5];
        /// <summary>
        /// Two track entries, indexes 0 and 1, handed to both track visuals.
        /// </summary>
        public System.Drawing.Color[] trackColors = new System.Drawing.Color[2];

        /// <summary>
        /// Writes every slot of the thumb, arrow, background, track and arrow border arrays in
        /// place. The array objects themselves are never replaced, so the arrays InitVisuals handed
        /// out remain this instance's arrays.
        /// </summary>
        public void InitBlueColors()
        {
            // The three-argument FromArgb builds a fully opaque color (alpha 255) from red, green
            // and blue components, each in 0 to 255.
            thumbColorsNormal[0] = System.Drawing.Color.FromArgb(96, 111, 148);
            thumbColorsNormal[1] = System.Drawing.Color.FromArgb(232, 233, 233);
            thumbColorsNormal[2] = System.Drawing.Color.FromArgb(230, 233, 241);
            thumbColorsNormal[3] = System.Drawing.Color.FromArgb(233, 237, 242);
            thumbColorsNormal[4] = System.Drawing.Color.FromArgb(209, 218, 228);
            thumbColorsNormal[5] = System.Drawing.Color.FromArgb(218, 227, 235);
            thumbColorsNormal[6] = System.Drawing.Color.FromArgb(190, 202, 219);
            thumbColorsNormal[7] = System.Drawing.Color.FromArgb(96, 11, 148);

            // Hot entries fill the same eight positions as the normal ones; InitVisuals gives this
            // array to both hot thumb visuals.
            thumbColorsHot[0] = System.Drawing.Color.FromArgb(60, 110, 176);
            thumbColorsHot[1] = System.Drawing.Color.FromArgb(187, 204, 228);
            thumbColorsHot[2] = System.Drawing.Color.FromArgb(205, 227, 254);
            thumbColorsHot[3] = System.Drawing.Color.FromArgb(252, 253, 255);
            thumbColorsHot[4] = System.Drawing.Color.FromArgb(170, 207, 247);
            thumbColorsHot[5] = System.Drawing.Color.FromArgb(219, 232, 251);
            thumbColorsHot[6] = System.Drawing.Color.FromArgb(190, 202, 219);
            thumbColorsHot[7] = System.Drawing.Color.FromArgb(233, 233, 235);

            // Pressed entries, again eight positions; InitVisuals gives this array to both pressed
            // thumb visuals.
            thumbColorsPressed[0] = System.Drawing.Color.FromArgb(23, 73, 138);
            thumbColorsPressed[1] = System.Drawing.Color.FromArgb(154, 184, 225);
            thumbColorsPressed[2] = System.Drawing.Color.FromArgb(166, 202, 250);
            thumbColorsPressed[3] = System.Drawing.Color.FromArgb(221, 235, 251);
            thumbColorsPressed[4] = System.Drawing.Color.FromArgb(110, 166, 240);
            thumbColorsPressed[5] = System.Drawing.Color.FromArgb(194, 218, 248);
            thumbColorsPressed[6] = System.Drawing.Color.FromArgb(190, 202, 219);
            thumbColorsPressed[7] = System.Drawing.Color.FromArgb(194, 211, 231);

            // Each ref local aliases one element of the 2D array, so assigning through it writes
            // straight into arrowColors; no local is read afterwards. This block fills row 0,
            // columns 0 to 7.
            ref System.Drawing.Color col0 = ref arrowColors[0, 0]; col0 = System.Drawing.Color.FromArgb(223, 236, 252); ;
            ref System.Drawing.Color col1 = ref arrowColors[0, 1]; col1 = System.Drawing.Color.FromArgb(207, 225, 248);
            ref System.Drawing.Color col2 = ref arrowColors[0, 2]; col2 = System.Drawing.Color.FromArgb(245, 249, 255);
            ref System.Drawing.Color col3 = ref arrowColors[0, 3]; col3 = System.Drawing.Color.FromArgb(237, 244, 252);
            ref System.Drawing.Color col4 = ref arrowColors[0, 4]; col4 = System.Drawing.Color.FromArgb(244, 249, 255);
            ref System.Drawing.Color col5 = ref arrowColors[0, 5]; col5 = System.Drawing.Color.FromArgb(244, 249, 255);
            ref System.Drawing.Color col6 = ref arrowColors[0, 6]; col6 = System.Drawing.Color.FromArgb(251, 253, 255);
            ref System.Drawing.Color col7 = ref arrowColors[0, 7]; col7 = System.Drawing.Color.FromArgb(251, 253, 255);

            // Row 1, columns 0 to 7.
            ref System.Drawing.Color col8 = ref arrowColors[1, 0]; col8 = System.Drawing.Color.FromArgb(205, 222, 243);
            ref System.Drawing.Color col9 = ref arrowColors[1, 1]; col9 = System.Drawing.Color.FromArgb(186, 208, 235);
            ref System.Drawing.Color col10 = ref arrowColors[1, 2]; col10 = System.Drawing.Color.FromArgb(238, 244, 252);
            ref System.Drawing.Color col11 = ref arrowColors[1, 3]; col11 = System.Drawing.Color.FromArgb(229, 237, 247);
            ref System.Drawing.Color col12 = ref arrowColors[1, 4]; col12 = System.Drawing.Color.FromArgb(223, 234, 247);
            ref System.Drawing.Color col13 = ref arrowColors[1, 5]; col13 = System.Drawing.Color.FromArgb(241, 246, 254);
            ref System.Drawing.Color col14 = ref arrowColors[1, 6]; col14 = System.Drawing.Color.FromArgb(243, 247, 252);
            ref System.Drawing.Color col15 = ref arrowColors[1, 7]; col15 = System.Drawing.Color.FromArgb(250, 252, 255);

            // Row 2, the last row of the 3 by 8 table; after it all 24 arrow entries are set.
            ref System.Drawing.Color col16 = ref arrowColors[2, 0]; col16 = System.Drawing.Color.FromArgb(215, 220, 225);
            ref System.Drawing.Color col17 = ref arrowColors[2, 1]; col17 = System.Drawing.Color.FromArgb(195, 202, 210);
            ref System.Drawing.Color col18 = ref arrowColors[2, 2]; col18 = System.Drawing.Color.FromArgb(242, 244, 245);
            ref System.Drawing.Color col19 = ref arrowColors[2, 3]; col19 = System.Drawing.Color.FromArgb(232, 235, 238);
            ref System.Drawing.Color col20 = ref arrowColors[2, 4]; col20 = System.Drawing.Color.FromArgb(226, 228, 230);
            ref System.Drawing.Color col21 = ref arrowColors[2, 5]; col21 = System.Drawing.Color.FromArgb(230, 233, 236);
            ref System.Drawing.Color col22 = ref arrowColors[2, 6]; col22 = System.Drawing.Color.FromArgb(244, 245, 245);
            ref System.Drawing.Color col23 = ref arrowColors[2, 7]; col23 = System.Drawing.Color.FromArgb(245, 247, 248);

            // Background entries 0 to 4, matching the five-slot array.
            backgroundColors[0] = System.Drawing.Color.FromArgb(235, 237, 239);
            backgroundColors[1] = System.Drawing.Color.FromArgb(252, 252, 252);
            backgroundColors[2] = System.Drawing.Color.FromArgb(247, 247, 247);
            backgroundColors[3] = System.Drawing.Color.FromArgb(238, 238, 238);
            backgroundColors[4] = System.Drawing.Color.FromArgb(240, 240, 240);

            // Both track slots.
            trackColors[0] = System.Drawing.Color.FromArgb(204, 204, 204);
            trackColors[1] = System.Drawing.Color.FromArgb(220, 220, 220);

            // All four arrow border slots.
            arrowBorderColors[0] = System.Drawing.Color.FromArgb(135, 146, 160);
            arrowBorderColors[1] = System.Drawing.Color.FromArgb(140, 151, 165);
            arrowBorderColors[2] = System.Drawing.Color.FromArgb(128, 139, 153);
            arrowBorderColors[3] = System.Drawing.Color.FromArgb(99, 110, 125);
        }

        /// <summary>
        /// Second shared instance, assigned in the static constructor through InitMetroColors and
        /// InitVisuals.
        /// </summary>
        public static ScrollBarSkin Metro;
        /// <summary>
        /// Writes the same slots as InitBlueColors in the same layout. Either method therefore
        /// leaves every entry of every color array set, and InitVisuals can follow either one.
        /// </summary>
        public void InitMetroColors()
        {
            thumbColorsNormal[0] = System.Drawing.Color.FromArgb(96, 111, 148);
            thumbColorsNormal[1] = System.Drawing.Color.FromArgb(232, 233, 233);
            thumbColorsNormal[2] = System.Drawing.Color.FromArgb(230, 233, 241);
            thumbColorsNormal[3] = System.Drawing.Color.FromArgb(233, 237, 242);
            thumbColorsNormal[4] = System.Drawing.Color.FromArgb(209, 218, 228);
            thumbColorsNormal[5] = System.Drawing.Color.FromArgb(218, 227, 235);
            thumbColorsNormal[6] = System.Drawing.Color.FromArgb(190, 202, 219);
            thumbColorsNormal[7] = System.Drawing.Color.FromArgb(96, 11, 148);

            thumbColorsHot[0] = System.Drawing.Color.FromArgb(60, 110, 176);
            thumbColorsHot[1] = System.Drawing.Color.FromArgb(187, 204, 228);
            thumbColorsHot[2] = System.Drawing.Color.FromArgb(205, 227, 254);
            thumbColorsHot[3] = System.Drawing.Color.FromArgb(252, 253, 255);
            thumbColorsHot[4] = System.Drawing.Color.FromArgb(170, 207, 247);
            thumbColorsHot[5] = System.Drawing.Color.FromArgb(219, 232, 251);
            thumbColorsHot[6] = System.Drawing.Color.FromArgb(190, 202, 219);
            thumbColorsHot[7] = System.Drawing.Color.FromArgb(233, 233, 235);

            thumbColorsPressed[0] = System.Drawing.Color.FromArgb(23, 73, 138);
            thumbColorsPressed[1] = System.Drawing.Color.FromArgb(154, 184, 225);
            thumbColorsPressed[2] = System.Drawing.Color.FromArgb(166, 202, 250);
            thumbColorsPressed[3] = System.Drawing.Color.FromArgb(221, 235, 251);
            thumbColorsPressed[4] = System.Drawing.Color.FromArgb(110, 166, 240);
            thumbColorsPressed[5] = System.Drawing.Color.FromArgb(194, 218, 248);
            thumbColorsPressed[6] = System.Drawing.Color.FromArgb(190, 202, 219);
            thumbColorsPressed[7] = System.Drawing.Color.FromArgb(194, 211, 231);

            // Same aliasing pattern: each ref local writes one arrowColors element, covering rows
            // 0 to 2 by columns 0 to 7.
            ref System.Drawing.Color col0 = ref arrowColors[0, 0]; col0 = System.Drawing.Color.FromArgb(223, 236, 252); ;
            ref System.Drawing.Color col1 = ref arrowColors[0, 1]; col1 = System.Drawing.Color.FromArgb(207, 225, 248);
            ref System.Drawing.Color col2 = ref arrowColors[0, 2]; col2 = System.Drawing.Color.FromArgb(245, 249, 255);
            ref System.Drawing.Color col3 = ref arrowColors[0, 3]; col3 = System.Drawing.Color.FromArgb(237, 244, 252);
            ref System.Drawing.Color col4 = ref arrowColors[0, 4]; col4 = System.Drawing.Color.FromArgb(244, 249, 255);
            ref System.Drawing.Color col5 = ref arrowColors[0, 5]; col5 = System.Drawing.Color.FromArgb(244, 249, 255);
            ref System.Drawing.Color col6 = ref arrowColors[0, 6]; col6 = System.Drawing.Color.FromArgb(251, 253, 255);
            ref System.Drawing.Color col7 = ref arrowColors[0, 7]; col7 = System.Drawing.Color.FromArgb(251, 253, 255);

            ref System.Drawing.Color col8 = ref arrowColors[1, 0]; col8 = System.Drawing.Color.FromArgb(205, 222, 243);
            ref System.Drawing.Color col9 = ref arrowColors[1, 1]; col9 = System.Drawing.Color.FromArgb(186, 208, 235);
            ref System.Drawing.Color col10 = ref arrowColors[1, 2]; col10 = System.Drawing.Color.FromArgb(238, 244, 252);
            ref System.Drawing.Color col11 = ref arrowColors[1, 3]; col11 = System.Drawing.Color.FromArgb(229, 237, 247);
            ref System.Drawing.Color col12 = ref arrowColors[1, 4]; col12 = System.Drawing.Color.FromArgb(223, 234, 247);
            ref System.Drawing.Color col13 = ref arrowColors[1, 5]; col13 = System.Drawing.Color.FromArgb(241, 246, 254);
            ref System.Drawing.Color col14 = ref arrowColors[1, 6]; col14 = System.Drawing.Color.FromArgb(243, 247, 252);
            ref System.Drawing.Color col15 = ref arrowColors[1, 7]; col15 = System.Drawing.Color.FromArgb(250, 252, 255);

            ref System.Drawing.Color col16 = ref arrowColors[2, 0]; col16 = System.Drawing.Color.FromArgb(215, 220, 225);
            ref System.Drawing.Color col17 = ref arrowColors[2, 1]; col17 = System.Drawing.Color.FromArgb(195, 202, 210);
            ref System.Drawing.Color col18 = ref arrowColors[2, 2]; col18 = System.Drawing.Color.FromArgb(242, 244, 245);
            ref System.Drawing.Color col19 = ref arrowColors[2, 3]; col19 = System.Drawing.Color.FromArgb(232, 235, 238);
            ref System.Drawing.Color col20 = ref arrowColors[2, 4]; col20 = System.Drawing.Color.FromArgb(226, 228, 230);
            ref System.Drawing.Color col21 = ref arrowColors[2, 5]; col21 = System.Drawing.Color.FromArgb(230, 233, 236);
            ref System.Drawing.Color col22 = ref arrowColors[2, 6]; col22 = System.Drawing.Color.FromArgb(244, 245, 245);
            ref System.Drawing.Color col23 = ref arrowColors[2, 7]; col23 = System.Drawing.Color.FromArgb(245, 247, 248);

            backgroundColors[0] = System.Drawing.Color.FromArgb(235, 237, 239);
            backgroundColors[1] = System.Drawing.Color.FromArgb(252, 252, 252);
            backgroundColors[2] = System.Drawing.Color.FromArgb(247, 247, 247);
            backgroundColors[3] = System.Drawing.Color.FromArgb(238, 238, 238);
            backgroundColors[4] = System.Drawing.Color.FromArgb(240, 240, 240);

            trackColors[0] = System.Drawing.Color.FromArgb(204, 204, 204);
            trackColors[1] = System.Drawing.Color.FromArgb(220, 220, 220);

            arrowBorderColors[0] = System.Drawing.Color.FromArgb(135, 146, 160);
            arrowBorderColors[1] = System.Drawing.Color.FromArgb(140, 151, 165);
            arrowBorderColors[2] = System.Drawing.Color.FromArgb(128, 139, 153);
            arrowBorderColors[3] = System.Drawing.Color.FromArgb(99, 110, 125);
        }



        /// <summary>
        /// Visual objects created by InitVisuals; they stay null until it is called.
        /// </summary>
        public ScrollBackgroundVerticalVisual bvVisual;
        public ScrollBackgroundHorizontalVisual bhVisual;
        public TrackVerticalVisual tvVisual;
        public TrackHorizontalVisual thVisual;

        /// <summary>
        /// The hot and pressed thumbs share the Selected visual type and are told apart only by the
        /// color array each is given.
        /// </summary>
        public ThumbVerticalNormalVisual thumbVerticalNormalVisual;
        public ThumbVerticalSelectedVisual thumbVerticalHotVisual;
        public ThumbVerticalSelectedVisual thumbVerticalPressedVisual;
        

        public ThumbHorizontalNormalVisual thumbHorizontalNormalVisual;
        public ThumbHorizontalSelectedVisual thumbHorizontalHotVisual;
        public ThumbHorizontalSelectedVisual thumbHorizontalPressedVisual;

        /// <summary>
        /// Creates new visual objects on every call, replacing any built before. Each visual gets a
        /// reference to one of this instance's arrays; nothing is copied here. A later change to an
        /// array element reaches any visual that keeps that array. A new call is needed only if an
        /// array field itself is replaced.
        /// </summary>
        public void InitVisuals()
        {
            // The vertical and horizontal backgrounds receive the same backgroundColors array.
            bvVisual = new ScrollBackgroundVerticalVisual()
            {
                backgroundColors = backgroundColors
            };

            bhVisual = new ScrollBackgroundHorizontalVisual()
            {
                backgroundColors = backgroundColors
            };

            // Both track visuals receive the one trackColors array.
            tvVisual = new TrackVerticalVisual()
            {
                trackColors = trackColors,
            };

            thVisual = new TrackHorizontalVisual()
            {
                trackColors = trackColors,
            };

            // The normal thumbs, vertical here and horizontal below, both use thumbColorsNormal.
            thumbVerticalNormalVisual = new ThumbVerticalNormalVisual()
            {
                thumbColors = thumbColorsNormal
            };

            // The hot and pressed vertical thumbs are two instances of one type, given different
            // arrays.
            thumbVerticalHotVisual = new ThumbVerticalSelectedVisual()
            {
                thumbColors = thumbColorsHot
            };

            thumbVerticalPressedVisual = new ThumbVerticalSelectedVisual()
            {
                thumbColors = thumbColorsPressed
            };

 
            // The horizontal thumbs mirror the vertical set and reuse the same three thumb arrays.
            thumbHorizontalNormalVisual = new ThumbHorizontalNormalVisual()
            {
                thumbColors = thumbColorsNormal
            };

            thumbHorizontalHotVisual = new ThumbHorizontalSelectedVisual()
            {
                thumbColors = thumbColorsHot
            };

            thumbHorizontalPressedVisual = new ThumbHorizontalSelectedVisual()
            {
                thumbColors = thumbColorsPressed
            };

        }

    }
}
