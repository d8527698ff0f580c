using System.Drawing;
using GalroNix.Drawing.Colors;
using GalroNix.Drawing.ColorTables;
using GalroNix.Windows.Forms.Ribbons.ProfessionalRenderStyles;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// Colours of the professional renderer, Office 2007 blue by default; the other skins' tables
    /// derive from it and set their own values in their constructors.
    /// </summary>
    public class RibbonProfessionalRendererColorTable : IColorTable
    {
        #region Ribbon and form

        public Color FormBackground = ColorUtility.FromHex("#BFDBFF");
        public Color RibbonBackground = ColorUtility.FromHex("#BFDBFF");
        public Color Text = ColorUtility.FromHex("#15428B");
        public Color TextDisabled = ColorUtility.FromHex("#8D8D8D");
        public Color Arrow = ColorUtility.FromHex("#567DB1");
        public Color ArrowLight = Color.FromArgb(200, Color.White);
        public Color ArrowDisabled = ColorUtility.FromHex("#B7B7B7");

        public RibbonCaptionBarStateColorInfo CaptionBar = new RibbonCaptionBarStateColorInfo();

        public virtual Color CaptionTextColor
        {
            get { return ColorUtility.FromHex("#3E6AAA"); }
        }

        #endregion

        #region Tabs

        public RibbonTabStateColorInfo TabNormal = new RibbonTabStateColorInfo
        {
            North = Color.Transparent,
            South = Color.Transparent
        };

        public RibbonTabStateColorInfo TabSelected = new RibbonTabStateColorInfo
        {
            North = ColorUtility.FromHex("#F6FAFF"),
            South = ColorUtility.FromHex("#DCE8F8"),
            Border = ColorUtility.FromHex("#B9D0ED")
        };

        public RibbonTabStateColorInfo TabActive = new RibbonTabStateColorInfo
        {
            Border = ColorUtility.FromHex("#8DB2E3")
        };

        #endregion

        #region Groups

        public RibbonGroupStateColorInfo GroupNormal = new RibbonGroupStateColorInfo();

        public RibbonGroupStateColorInfo GroupSelected = new RibbonGroupStateColorInfo
        {
            Background = Color.FromArgb(60, Color.White)
        };

        public Color GroupDelimiterDark = ColorUtility.FromHex("#AAC1DE");
        public Color GroupDelimiterLight = Color.FromArgb(180, Color.White);

        #endregion

        #region Buttons

        public RibbonButtonStateColorInfo ButtonNormal = new RibbonButtonStateColorInfo();

        public RibbonButtonStateColorInfo ButtonSelected = new RibbonButtonStateColorInfo
        {
            BgOut = ColorUtility.FromHex("#FFD646"),
            BgCenter = ColorUtility.FromHex("#FFEAAC"),
            BorderOut = ColorUtility.FromHex("#DBCE99"),
            BorderIn = ColorUtility.FromHex("#FFF9E3"),
            GlossyNorth = ColorUtility.FromHex("#FFFDDB"),
            GlossySouth = ColorUtility.FromHex("#FFE793")
        };

        public RibbonButtonStateColorInfo ButtonPressed = new RibbonButtonStateColorInfo
        {
            BgOut = ColorUtility.FromHex("#F88F2C"),
            BgCenter = ColorUtility.FromHex("#FDF1B0"),
            BorderOut = ColorUtility.FromHex("#8E8165"),
            BorderIn = ColorUtility.FromHex("#FFC488"),
            GlossyNorth = ColorUtility.FromHex("#FDEEB3"),
            GlossySouth = ColorUtility.FromHex("#FDD67E")
        };

        public RibbonButtonStateColorInfo ButtonChecked = new RibbonButtonStateColorInfo
        {
            BgOut = ColorUtility.FromHex("#FED18E"),
            BgCenter = ColorUtility.FromHex("#FFE8B8"),
            BorderOut = ColorUtility.FromHex("#DAB679"),
            BorderIn = ColorUtility.FromHex("#FFF1D0"),
            GlossyNorth = ColorUtility.FromHex("#FFE6A7"),
            GlossySouth = ColorUtility.FromHex("#FFCE7E")
        };

        public RibbonButtonStateColorInfo ButtonDisabled = new RibbonButtonStateColorInfo
        {
            BgOut = Color.FromArgb(40, Color.Gray),
            BgCenter = Color.FromArgb(20, Color.Gray),
            BorderOut = Color.FromArgb(120, Color.Gray),
            BorderIn = Color.FromArgb(60, Color.White),
            GlossyNorth = Color.FromArgb(40, Color.White),
            GlossySouth = Color.FromArgb(10, Color.White)
        };

        private RibbonButtonStateColorInfo buttonSelectedClear;

        /// <summary>
        /// The hover colours part of the way in: step 1 is fully selected, 0 fully clear, so a
        /// highlight can fade in.
        /// </summary>
        public RibbonButtonStateColorInfo GetButtonSelectedColorInfo(float step)
        {
            if (buttonSelectedClear == null)
            {
                buttonSelectedClear = new RibbonButtonStateColorInfo
                {
                    BgOut = Color.FromArgb(0, ButtonSelected.BgOut),
                    BgCenter = Color.FromArgb(0, ButtonSelected.BgCenter),
                    BorderOut = Color.FromArgb(0, ButtonSelected.BorderOut),
                    BorderIn = Color.FromArgb(0, ButtonSelected.BorderIn),
                    GlossyNorth = Color.FromArgb(0, ButtonSelected.GlossyNorth),
                    GlossySouth = Color.FromArgb(0, ButtonSelected.GlossySouth)
                };
            }
            return RibbonButtonStateColorInfo.Combine(ButtonSelected, buttonSelectedClear, step);
        }

        #endregion

        #region Separators

        public Color SeparatorDark = ColorUtility.FromHex("#9AB3D5");
        public Color SeparatorLight = ColorUtility.FromHex("#FFFFFF");
        public Color SeparatorLine = ColorUtility.FromHex("#C5C5C5");
        public Color SeparatorBg = ColorUtility.FromHex("#EBF3FE");

        #endregion

        #region Drop-downs

        public Color DropDownBorder = ColorUtility.FromHex("#868686");
        public Color DropDownBg = ColorUtility.FromHex("#FAFAFA");
        public Color DropDownImageBg = ColorUtility.FromHex("#E9EEEE");
        public Color DropDownImageSeparator = ColorUtility.FromHex("#C5C5C5");
        public Color DropDownGripNorth = ColorUtility.FromHex("#FFFFFF");
        public Color DropDownGripSouth = ColorUtility.FromHex("#DFE9F5");

        #endregion

        #region Text boxes and galleries

        public Color TextBoxBorder = ColorUtility.FromHex("#ABC1DE");
        public Color TextBoxUnselectedBg = ColorUtility.FromHex("#EAF2FB");
        public Color TextBoxSelectedBackground = ColorUtility.FromHex("#FFFFFF");

        public Color GalleryBg = ColorUtility.FromHex("#EAF2FB");
        public Color GalleryBgSelected = ColorUtility.FromHex("#FFFFFF");
        public Color GalleryBorder = ColorUtility.FromHex("#ABC1DE");

        #endregion

        #region Quick access toolbar

        public Color QuickAccessBorderDark = ColorUtility.FromHex("#8DB2E3");
        public Color QuickAccessBorderLight = ColorUtility.FromHex("#FFFFFF");
        public Color QuickAccessUpper = ColorUtility.FromHex("#D6E5F7");
        public Color QuickAccessLower = ColorUtility.FromHex("#C2D9F1");

        #endregion

        #region Application menu

        public Color ApplicationMenuDropDownDarkBorder = ColorUtility.FromHex("#6F93C0");
        public Color ApplicationMenuDropDownLightBorder = ColorUtility.FromHex("#FFFFFF");
        public Color ApplicationMenuDropDownBack = ColorUtility.FromHex("#BFDBFF");
        public Color ApplicationMenuDropDownNorthA = ColorUtility.FromHex("#D9E8F9");
        public Color ApplicationMenuDropDownNorthB = ColorUtility.FromHex("#CADDF5");
        public Color ApplicationMenuDropDownNorthC = ColorUtility.FromHex("#BCD4F1");
        public Color ApplicationMenuDropDownNorthD = ColorUtility.FromHex("#B1CDEF");
        public Color ApplicationMenuDropDownSouthC = ColorUtility.FromHex("#B1CDEF");
        public Color ApplicationMenuDropDownSouthD = ColorUtility.FromHex("#BFDBFF");
        public Color ApplicationMenuDropDownContentbg = ColorUtility.FromHex("#FAFAFA");
        public Color ApplicationMenuDropDownContentbglight = ColorUtility.FromHex("#E9EEEE");
        public Color ApplicationMenuDropDownSeparatorlight = ColorUtility.FromHex("#FFFFFF");
        public Color ApplicationMenuDropDownSeparatordark = ColorUtility.FromHex("#C5C5C5");

        #endregion

        #region Tool strips

        public Color ToolStripBorder = ColorUtility.FromHex("#8DB2E3");
        public Color ToolStripBgNorth = ColorUtility.FromHex("#E3EFFF");
        public Color ToolStripBgSouth = ColorUtility.FromHex("#BFDBFF");

        public virtual Color ToolStripDropDownBorder
        {
            get { return DropDownBorder; }
        }

        #endregion
    }

    /// <summary>
    /// Office 2010 colours: a light ribbon in a blue-grey band, flat tabs and groups.
    /// </summary>
    public class RibbonOffice2010ColorTable : RibbonProfessionalRendererColorTable
    {
        public Color RibbonBackgroundNorth = ColorUtility.FromHex("#DFE9F5");
        public Color RibbonBackgroundSouth = ColorUtility.FromHex("#D5E1F2");

        public RibbonOffice2010ColorTable()
        {
            FormBackground = ColorUtility.FromHex("#CFDDEE");
            RibbonBackground = ColorUtility.FromHex("#DFE9F5");
            Text = ColorUtility.FromHex("#1E395B");

            TabActive.North = ColorUtility.FromHex("#FFFFFF");
            TabActive.South = ColorUtility.FromHex("#F5F9FE");
            TabActive.Border = ColorUtility.FromHex("#A7BAD1");
            TabActive.Text = ColorUtility.FromHex("#1E395B");
            TabSelected.North = ColorUtility.FromHex("#F4F8FD");
            TabSelected.South = ColorUtility.FromHex("#E6EEF8");
            TabSelected.Border = ColorUtility.FromHex("#BCCCE2");
            TabSelected.Text = ColorUtility.FromHex("#1E395B");
            TabNormal.ContentNorth = ColorUtility.FromHex("#FFFFFF");
            TabNormal.ContentSouth = ColorUtility.FromHex("#E9F0F9");
            TabNormal.Text = ColorUtility.FromHex("#1E395B");

            GroupNormal.Text = ColorUtility.FromHex("#3E6AAA");
            GroupDelimiterDark = ColorUtility.FromHex("#C5D2DF");
            GroupDelimiterLight = ColorUtility.FromHex("#FFFFFF");

            ButtonSelected.BgOut = ColorUtility.FromHex("#FDE38B");
            ButtonSelected.BgCenter = ColorUtility.FromHex("#FFF6D3");
            ButtonSelected.BorderOut = ColorUtility.FromHex("#E8C56B");
            ButtonSelected.BorderIn = ColorUtility.FromHex("#FFFBEC");
            ButtonPressed.BgOut = ColorUtility.FromHex("#F5C963");
            ButtonPressed.BgCenter = ColorUtility.FromHex("#FBDF93");
            ButtonPressed.BorderOut = ColorUtility.FromHex("#C2A25E");

            DropDownBorder = ColorUtility.FromHex("#A7ABB0");
            DropDownBg = ColorUtility.FromHex("#FFFFFF");
            DropDownImageBg = ColorUtility.FromHex("#FFFFFF");
            DropDownImageSeparator = ColorUtility.FromHex("#E2E4E7");

            TextBoxBorder = ColorUtility.FromHex("#A7BAD1");
            TextBoxUnselectedBg = ColorUtility.FromHex("#FFFFFF");
            GalleryBg = ColorUtility.FromHex("#FFFFFF");
            GalleryBorder = ColorUtility.FromHex("#A7BAD1");

            ApplicationMenuDropDownBack = ColorUtility.FromHex("#FFFFFF");
            ApplicationMenuDropDownDarkBorder = ColorUtility.FromHex("#A7BAD1");
            ApplicationMenuDropDownContentbg = ColorUtility.FromHex("#FFFFFF");
            ApplicationMenuDropDownContentbglight = ColorUtility.FromHex("#F5F9FE");

            ToolStripBorder = ColorUtility.FromHex("#A7BAD1");
            ToolStripBgNorth = ColorUtility.FromHex("#FFFFFF");
            ToolStripBgSouth = ColorUtility.FromHex("#DFE9F5");
        }
    }

    /// <summary>
    /// Office 2007 black: dark grey ribbon with light tabs.
    /// </summary>
    public class RibbonOffice2007BlackColorTable : RibbonProfessionalRendererColorTable
    {
        public RibbonOffice2007BlackColorTable()
        {
            FormBackground = ColorUtility.FromHex("#535353");
            RibbonBackground = ColorUtility.FromHex("#535353");
            Text = ColorUtility.FromHex("#000000");
            TabNormal.Text = ColorUtility.FromHex("#FFFFFF");
            TabSelected.Text = ColorUtility.FromHex("#FFFFFF");
            TabActive.North = ColorUtility.FromHex("#F2F2F2");
            TabActive.South = ColorUtility.FromHex("#D6D6D6");
            TabActive.Border = ColorUtility.FromHex("#BEBEBE");
            TabActive.Text = ColorUtility.FromHex("#000000");
            TabNormal.ContentNorth = ColorUtility.FromHex("#EBEBEB");
            TabNormal.ContentSouth = ColorUtility.FromHex("#CFCFCF");
            GroupNormal.Text = ColorUtility.FromHex("#FFFFFF");
            GroupNormal.TextBackground = ColorUtility.FromHex("#717171");
            GroupDelimiterDark = ColorUtility.FromHex("#8B8B8B");
            ToolStripBorder = ColorUtility.FromHex("#6D6D6D");
            ToolStripBgNorth = ColorUtility.FromHex("#EBEBEB");
            ToolStripBgSouth = ColorUtility.FromHex("#B9B9B9");
        }
    }
}
