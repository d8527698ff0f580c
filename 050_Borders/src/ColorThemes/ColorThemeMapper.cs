/*
 * Maps each tile color theme to a pair of back and fore colors for a tile. The single static
 * method starts from a pair whose two colors are Color.Empty, sets both colors in the switch
 * branch that matches the theme, and returns that pair. No state is kept between calls, so it can
 * be called at any time and in any order.
 */
using System.Drawing;
using Colors;
using GalroNix.Windows.Forms.Metro;

namespace ColorThemes
{
    public class ColorThemeMapper
    {
        public static ColorPair GetColorPair(TileColorTheme colortheme)
        {
            // Both colors start as Color.Empty, so a theme with no case below, which falls to
            // default, comes back with neither color set.
            var colorScheme = new ColorPair(Color.Empty, Color.Empty);
            switch (colortheme)
            {
                case TileColorTheme.Cyan:
                    // FromArgb with three arguments takes red, green and blue and uses full alpha.
                    // The leading zeros are still decimal in C#, so 081 is 81. For Cyan the pair
                    // is back (81, 155, 164) and fore (100, 180, 186).
                    colorScheme.SetBackColor(Color.FromArgb(081, 155, 164));
                    colorScheme.SetForeColor(Color.FromArgb(100, 180, 186));
                    break;
                case TileColorTheme.Blue:
                    colorScheme.SetBackColor(Color.FromArgb(019, 064, 109));
                    colorScheme.SetForeColor(Color.FromArgb(031, 077, 154));
                    break;
                case TileColorTheme.Orange:
                    colorScheme.SetBackColor(Color.FromArgb(191, 060, 050));
                    colorScheme.SetForeColor(Color.FromArgb(204, 082, 067));
                    break;
                case TileColorTheme.Red:
                    // Red is the one theme built from named system colors rather than from
                    // explicit channel values.
                    colorScheme.SetBackColor(Color.Maroon);
                    colorScheme.SetForeColor(Color.Firebrick);
                    break;
                case TileColorTheme.Green:
                    colorScheme.SetBackColor(Color.FromArgb(131, 154, 066));
                    colorScheme.SetForeColor(Color.FromArgb(155, 186, 057));
                    break;
                case TileColorTheme.Gray:
                    colorScheme.SetBackColor(Color.FromArgb(064, 064, 064));
                    colorScheme.SetForeColor(Color.FromArgb(092, 092, 092));
                    break;
                case TileColorTheme.Violet:
                    colorScheme.SetBackColor(Color.FromArgb(096, 008, 084));
                    colorScheme.SetForeColor(Color.FromArgb(108, 019, 103));
                    break;
                case TileColorTheme.Purple:
                    colorScheme.SetBackColor(Color.FromArgb(080, 070, 166));
                    colorScheme.SetForeColor(Color.FromArgb(100, 087, 185));
                    break;
                case TileColorTheme.Brown:
                    colorScheme.SetBackColor(Color.FromArgb(113, 075, 041));
                    colorScheme.SetForeColor(Color.FromArgb(116, 077, 042));
                    break;
                case TileColorTheme.Yellow:
                    colorScheme.SetBackColor(Color.FromArgb(217, 127, 000));
                    colorScheme.SetForeColor(Color.FromArgb(230, 135, 000));
                    break;
                case TileColorTheme.LightBlue:
                    colorScheme.SetBackColor(Color.FromArgb(077, 103, 170));
                    colorScheme.SetForeColor(Color.FromArgb(082, 111, 178));
                    break;
                case TileColorTheme.LightViolet:
                    colorScheme.SetBackColor(Color.FromArgb(118, 085, 150));
                    colorScheme.SetForeColor(Color.FromArgb(128, 094, 175));
                    break;
                case TileColorTheme.DarkGray:
                    // For DarkGray each fore channel is lower than its back channel, for example
                    // 55 against 63 for red. That makes the fore color the darker of the two here,
                    // unlike in the other themes.
                    colorScheme.SetBackColor(Color.FromArgb(063, 054, 075));
                    colorScheme.SetForeColor(Color.FromArgb(055, 047, 065));
                    break;
                default:
                    break;
            }
            return colorScheme;
        }
    }
}
