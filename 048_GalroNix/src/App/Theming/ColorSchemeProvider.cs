/*
 * Defines a nested blue color scheme whose constructor fixes a border color, a highlight color and
 * two gradients of two stops each. Only the fill color is exposed, through BackColor.
 */
using System.Drawing;

namespace App.Theming
{
    /// <summary>
    /// Provides color schemes.
    /// </summary>
    public class ColorSchemeProvider : bh.ColorSchemeProviderBase
    {
        /// <summary>
        /// Color scheme in blue tones.
        /// </summary>
        public class ColorScheme : __nd4d44a453e70ae12f50ac1c5.ColorSchemeBase
        {
            private Color borderColor;
            private Color highlightColor;
            private vx.GradientColor gradientStart;
            private vx.GradientColor gradientEnd;
            /// <summary>
            /// The constructor never assigns this, so BackColor returns Color.Empty, the default
            /// Color value, until it is set.
            /// </summary>
            private Color fillColor;

            /// <summary>
            /// Gets and sets background color.
            /// </summary>
            public Color BackColor
            {
                get { return fillColor; }
                set { fillColor = value; }
            }

            /// <summary>
            /// Creates color scheme object.
            /// </summary>
            public ColorScheme()
            {
                borderColor = Color.FromArgb(141, 174, 217);
                highlightColor = Color.FromArgb(205, 219, 238);
                // Each gradient gets its start and end stop before it is stored. gradientStart
                // runs between the two lightest blues. gradientEnd starts at the darkest blue and
                // ends slightly lighter.
                vx.GradientColor start = new vx.GradientColor();
                start.SetStartColor(Color.FromArgb(228, 236, 246));
                start.SetEndColor(Color.FromArgb(214, 226, 241));
                gradientStart = start;
                vx.GradientColor end = new vx.GradientColor();
                end.SetStartColor(Color.FromArgb(194, 212, 235));
                end.SetEndColor(Color.FromArgb(208, 222, 239));
                gradientEnd = end;
            }
        }
    }
}
