/*
 * Holds the metrics and virtual hooks that size and place ribbon parts: margins, paddings, bar
 * heights, fonts and text and image transforms. The base hooks return their input or the ribbon's
 * own height unchanged. The subclasses form a chain in which each constructor overwrites values
 * set by the constructors above it, and some override the hooks. Four of them fix the ribbon
 * height instead of using ribbon.Height, and two scale large images down. The compact layout also
 * uses a smaller item font.
 */
using System.Drawing;
using System.Windows.Forms;

using GalroNix;
using GalroNix.Drawing;
using GalroNix.Windows.Visual;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonLayout
    {
        /// <summary>
        /// Public fields; GetFullHeight subtracts these when the caption bar or tab bar is hidden.
        /// </summary>
        public int CaptionBarHeight = 24;
        public int TabBarHeight = 25;
        public int QuickAccessToolbarDropDownButtonWidth = 12;

        /// <summary>
        /// Lazily filled by ApplicationMenuVisual; the base factory returns null, so the getter
        /// keeps calling the factory while it stays null.
        /// </summary>
        protected TriStateVisual applicationMenuVisual;
        /// <summary>
        /// Null means ItemFont falls back to NormalItemFont.
        /// </summary>
        private Font m_ItemFont;

        public RibbonLayout()
        {
            this.TabsMargin = new Padding(0, 26, 20, 0);
            this.TabTextMargin = new Padding(4, 2, 4, 2);
            this.TabsPadding = new Padding(8, 5, 8, 3);

            this.TabContentMargin = new Padding(1, 0, 1, 2);
            this.GroupPadding = new Padding(3);
            this.GroupMargin = new Padding(3, 2, 3, 15);
            this.GroupSpacing = 3;

            this.ItemPadding = new Padding(1, 0, 1, 0);
            this.ItemMargin = new Padding(4, 2, 4, 2);

            this.TabSpacing = 6;

            this.DropDownMargin = new Padding(2, 0, 2, 0);
            this.ApplicationMenuBounds = Rectangle.Empty;

            this.QuickAccessToolbarMargin = new Padding(9);
            this.QuickAccessToolbarPadding = new Padding(3, 0, 3, 0);
            this.BottomBarHeight = 24;

            this.NormalItemFont = SystemFonts.MenuFont;
            this.IsIconButtonVisible = true;
        }

        public Padding TabsMargin { get; set; }
        public Padding TabTextMargin { get; set; }
        public Padding TabsPadding { get; set; }

        public Padding TabContentMargin { get; set; }
        public Padding GroupPadding { get; set; }
        public Padding GroupMargin { get; set; }
        public int GroupSpacing { get; set; }

        public Padding ItemPadding { get; set; }
        public Padding ItemMargin { get; set; }

        public int TabSpacing { get; set; }

        public Padding DropDownMargin { get; set; }

        public Rectangle ApplicationMenuBounds { get; set; }
        public virtual Point GetApplicationMenuDropDownLocation(RibbonApplicationMenu item)
        {
            return item.Location;
        }

        /// <summary>
        /// Not set in the constructor, so it stays at zero on every side unless assigned.
        /// </summary>
        public Padding ApplicationMenuDropDownContentMargin { get; set; }

        protected virtual TriStateVisual CreateApplicationMenuVisual()
        {
            return null;
        }

        public TriStateVisual ApplicationMenuVisual
        {
            get
            {
                if (applicationMenuVisual == null)
                    applicationMenuVisual = CreateApplicationMenuVisual();
                return applicationMenuVisual;
            }
        }

        public virtual int GetFullHeightWithoutBottomBar(Ribbon ribbon)
        {
            return ribbon.Height;
        }

        /// <summary>
        /// Starts from the height without the bottom bar and adds the bottom bar only for a visible
        /// toolbar placed at the bottom. For example, 139 with a bottom toolbar gives 163; a hidden
        /// caption bar takes off 24, giving 139; a hidden tab bar takes off 25 more, giving 114.
        /// </summary>
        public virtual int GetFullHeight(Ribbon ribbon)
        {
            int h = GetFullHeightWithoutBottomBar(ribbon);
            if (ribbon.QuickAccessToolbar != null
                && ribbon.QuickAccessToolbar.Visible
                && ribbon.QuickAccessToolbar.Position == RibbonQuickAccessToolbarPosition.Bottom)
                h += BottomBarHeight;
            if (!ribbon.CaptionBarVisible)
                h -= this.CaptionBarHeight;
            if (!ribbon.TabBarVisible)
                h -= this.TabBarHeight;
            return h;
        }

        /// <summary>
        /// This and QuickAccessToolbarMinLeft default to 0, and IsTabStripGlassEnabled defaults to
        /// false.
        /// </summary>
        public int ApplicationMenuDropDownBorderRoundness { get; set; }

        public int BottomBarHeight { get; set; }
        public Padding QuickAccessToolbarMargin { get; set; }
        public Padding QuickAccessToolbarPadding { get; set; }
        public int QuickAccessToolbarMinLeft { get; set; }

        public virtual int GetQATDropDownButtonLeftMargin(RibbonQuickAccessToolbar item)
        {
            return 0;
        }

        /// <summary>
        /// Uses the height without the bottom bar, so a bottom toolbar sits below the tab content.
        /// </summary>
        public virtual int GetTabContentBottom(Ribbon ribbon)
        {
            return GetFullHeightWithoutBottomBar(ribbon);
        }

        /// <summary>
        /// Assigning null restores the fallback to NormalItemFont.
        /// </summary>
        public Font ItemFont
        {
            get
            {
                if (m_ItemFont == null)
                    return NormalItemFont;
                return m_ItemFont;
            }
            set
            {
                m_ItemFont = value;
            }
        }

        public Font NormalItemFont { get; set; }

        public bool IsIconButtonVisible { get; set; }

        public bool IsTabStripGlassEnabled { get; set; }

        public virtual Size GetLargeImageSize(Size originalSize)
        {
            return originalSize;
        }

        public Font GroupFont { get; set; }

        /// <summary>
        /// Falls back to ItemFont, and so in turn to NormalItemFont, when GroupFont is null.
        /// </summary>
        public virtual Font GetGroupFont()
        {
            return GroupFont == null ? ItemFont : GroupFont;
        }

        public virtual string GetApplicationMenuText(string text)
        {
            return text;
        }

        public virtual string GetTabText(string text)
        {
            return text;
        }

        public virtual string GetGroupText(string text)
        {
            return text;
        }

        public virtual int GetTabsBottom(int tabBottom)
        {
            return tabBottom;
        }
    }

    public class RibbonWindows7Layout : RibbonWindows7LargeLayout
    {
        public RibbonWindows7Layout()
        {
            this.ItemMargin = new Padding(2, 2, 2, 2);
            this.TabsMargin = new Padding(6, 25, 20, 0);
            this.GroupMargin = new Padding(3, 2, 1, 15);
            // Takes the family of the ItemFont in effect at this point, at 8 points.
            this.GroupFont = new Font(this.ItemFont.FontFamily, 8);
        }

        public override int GetFullHeightWithoutBottomBar(Ribbon ribbon)
        {
            // Ignores ribbon.Height and always reports 139.
            return 139;
        }

        public override Size GetLargeImageSize(Size originalSize)
        {
            // Multiplies before dividing so small sizes keep precision: 32 becomes 28, 48 becomes
            // 42 and 16 becomes 14.
            return new Size(originalSize.Width * 28 / 32, originalSize.Height * 28 / 32);
        }
    }

    public class RibbonOffice2010Layout : RibbonWindows7Layout
    {
        public RibbonOffice2010Layout()
        {
            // Rebuilds the group font from the current ItemFont family at 8 points.
            this.GroupFont = new Font(this.ItemFont.FontFamily, 8);
        }
    }

    public class Office2010MediumLayout : RibbonOffice2010Layout
    {
        public Office2010MediumLayout()
        {
            // Drops the top and bottom group margins to zero.
            this.GroupMargin = new Padding(3, 0, 1, 0);
        }

        /// <summary>
        /// Fixed height, smaller than the 139 of the base layout.
        /// </summary>
        public override int GetFullHeightWithoutBottomBar(Ribbon ribbon)
        {
            return 124;
        }
    }

    public class Office2010CompactLayout : RibbonOffice2010Layout
    {
        public Office2010CompactLayout()
        {
            // Runs after the ancestor constructors, so GroupFont was already built from the
            // earlier ItemFont and is not changed here.
            SetCompact();
        }

        private void SetCompact()
        {
            this.ItemMargin = new Padding(2, 1, 2, 1);
            this.GroupMargin = new Padding(3, 0, 1, 0);
            {//ItemFont
                // Keeps the menu font's family and style and takes one point off its size, so 9
                // becomes 8.
                Font f = SystemFonts.MenuFont;
                this.ItemFont = new Font(f.FontFamily, f.Size - 1, f.Style);
            }
        }

        public override int GetFullHeightWithoutBottomBar(Ribbon ribbon)
        {
            // The smallest of the fixed heights in this file.
            return 112;
        }

        public override Size GetLargeImageSize(Size originalSize)
        {
            // Scales to three quarters with integer math: 32 becomes 24 and 16 becomes 12.
            return new Size(originalSize.Width * 24 / 32, originalSize.Height * 24 / 32);
        }
    }
}
