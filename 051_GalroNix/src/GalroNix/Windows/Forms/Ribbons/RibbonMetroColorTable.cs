/*
 * Defines a flat light palette by deriving from the Office 2010 color table and overwriting its
 * colors in the constructor: white ribbon and form backgrounds, light gray tab areas, blue text on
 * active tabs and gray borders. Many entries are copied from entries set earlier, so the order of
 * the assignments matters. Static blue and gray colors and brushes are exposed for use elsewhere,
 * and two more colors are fixed through property overrides.
 */
namespace GalroNix.Windows.Forms.Ribbons
{
    using System.Drawing;
    using System.Drawing.Drawing2D;

    using GalroNix.Drawing;
    using GalroNix.Drawing.Colors;
    using GalroNix.Framework.Collections;

    /// <summary>
    /// Class for Office 2010 Colors
    /// </summary>
    public class RibbonMetroColorTable : RibbonOffice2010ColorTable
    {
        /// <summary>
        /// Static field initializers run in declaration order, so each brush is built from a color
        /// that is already assigned. The brushes are created once and shared by every user.
        /// </summary>
        public static Color DarkBlue = Color.FromArgb(39, 125, 224);
        public static Color Blue = Color.FromArgb(54, 138, 234);
        public static Brush BlueBrush = new SolidBrush(Blue);
        public static Color Gray = Color.FromArgb(244, 244, 244);
        public static Color DarkGray = Color.FromArgb(226, 226, 226);
        public static Brush GrayBrush = new SolidBrush(Gray);

        public RibbonMetroColorTable()
        {
            ExDictionary<string, string> ns = new ExDictionary<string, string>()
            {
                
                {"RibbonFormBackground", "FormBackground"},
                
                {"SeperatorDark", "SeparatorDark"},
                {"SeperatorLight", "SeparatorLight"}

            };

            // The chained assignment gives all three backgrounds the same white, so a
            // north-to-south gradient drawn between them comes out flat.
            RibbonBackground = RibbonBackgroundNorth = RibbonBackgroundSouth = Color.FromArgb(255, 255, 255);
            FormBackground = Color.FromArgb(255, 255, 255);

            Text = ColorUtility.FromHex("#000000");
            Arrow = ColorUtility.FromHex("#5F6163");

            SeparatorDark = ColorUtility.FromHex("#CFDBEB");
            SeparatorLight = ColorUtility.FromHex("#FFFFFF");

            GroupDelimiterDark = Color.FromArgb(218, 218, 218);
            GroupDelimiterLight = Color.FromArgb(243, 243, 243);

            GroupNormal.Text = Color.FromArgb(155, 155, 155);

            // An alpha of 10 out of 255 makes the selected group only a faint white wash over
            // whatever lies beneath it.
            GroupSelected.Background = Color.FromArgb(10, Color.White);

            TabActive.Border = Color.FromArgb(226, 226, 226);
            TabActive.North = Color.FromArgb(244, 244, 244);
            TabActive.South = Color.FromArgb(244, 244, 244);
            TabNormal.ContentNorth = Color.FromArgb(244, 244, 244);
            TabNormal.ContentSouth = Color.FromArgb(244, 244, 244);

            TabActive.Text = Color.FromArgb(51, 117, 213);
            TabSelected.Text = Color.FromArgb(51, 117, 213);
            TabNormal.Text = Color.FromArgb(117, 117, 117);

            DropDownBorder = ColorUtility.FromHex("#A7ABB0");
            DropDownImageBg = ColorUtility.FromHex("#FFFFFF");
            DropDownBg = ColorUtility.FromHex("#FFFFFF");

            DropDownImageSeparator = ColorUtility.FromHex("#E2E4E7");
            SeparatorLine = ColorUtility.FromHex("#F0F2F5");

            SeparatorBg = ColorUtility.FromHex("#F0F2F5");
            // These overwrite the separator colors set from hex above, so the separators end up
            // the same gray as the tab content.
            SeparatorDark = TabNormal.ContentSouth;
            SeparatorLight = TabNormal.ContentNorth;

            // Text box and gallery colors are derived from the tab colors, so they must come after
            // the TabActive and TabNormal assignments; GalleryBg in turn reads
            // TextBoxUnselectedBg.
            TextBoxBorder = TabActive.Border;
            TextBoxUnselectedBg = TabNormal.ContentNorth;
            TextBoxSelectedBackground = Color.White;

            GalleryBg = TextBoxUnselectedBg;
            GalleryBgSelected = TextBoxSelectedBackground;
            GalleryBorder = TextBoxBorder;
            ArrowDisabled = ColorUtility.FromHex("#5E5E5E");

            //APP MENU
            ApplicationMenuDropDownDarkBorder = TabActive.Border;
            ApplicationMenuDropDownLightBorder = TabActive.Border;

            // Every north and south stop gets the same color, so the application menu drop-down
            // draws without a gradient.
            ApplicationMenuDropDownBack = TabNormal.ContentNorth;
            ApplicationMenuDropDownNorthA = TabNormal.ContentNorth;
            ApplicationMenuDropDownNorthB = TabNormal.ContentNorth;
            ApplicationMenuDropDownNorthC = TabNormal.ContentNorth;
            ApplicationMenuDropDownNorthD = TabNormal.ContentNorth;
            ApplicationMenuDropDownSouthC = TabNormal.ContentNorth;
            ApplicationMenuDropDownSouthD = TabNormal.ContentNorth;

            // RibbonBackground was set to white at the top, so this content area is white as well.
            ApplicationMenuDropDownContentbg = RibbonBackground;
            ApplicationMenuDropDownContentbglight = RibbonBackground;

            ApplicationMenuDropDownSeparatorlight = TabActive.Border;
            ApplicationMenuDropDownSeparatordark = TabActive.Border;
        }

        /// <summary>
        /// The overrides return fixed colors on every read, whatever the constructor assigned.
        /// </summary>
        public override Color ToolStripDropDownBorder
        {
            get
            {
                return Color.Gray;
            }
        }

        public override Color CaptionTextColor
        {
            get
            {
                return Color.Black;
            }
        }
    }
}
