/*
 * Presents a ribbon as a plain banner: one tab named Home whose content image, title and
 * description are exposed as the control's own Image, Title and Description properties. The
 * constructor builds that tab, draws the border inside the window, and hides the quick access
 * toolbar and the caption bar.
 */
using System.Drawing;

namespace GalroNix.Windows.Forms
{
    public class BannerRibbon: GalroNix.Windows.Forms.Ribbons.Ribbon
    {
        /// <summary>
        /// The single tab. Each banner property reads and writes straight through to it, so nothing
        /// is stored on the ribbon itself.
        /// </summary>
        GalroNix.Windows.Forms.Ribbons.RibbonTab tabHome;
        public BannerRibbon()
        {
            this.tabHome = new GalroNix.Windows.Forms.Ribbons.RibbonTab();
            this.tabHome.Text = "Home";
            this.Tabs.Add(tabHome);
            this.BorderMode = GalroNix.Windows.Forms.Ribbons.RibbonWindowMode.InsideWindow;
            this.QuickAccessToolbar.Visible = false;
            this.CaptionBarVisible = false;
        }

        [System.ComponentModel.DefaultValue(null)]
        public Bitmap Image
        {
            get { return this.tabHome.ContentImage; }
            set { this.tabHome.ContentImage = value; }
        }

        [System.ComponentModel.DefaultValue(null)]
        public string Title
        {
            get { return this.tabHome.ContentTitle; }
            set { this.tabHome.ContentTitle = value; }
        }

        [System.ComponentModel.DefaultValue(null)]
        public string Description
        {
            get { return this.tabHome.ContentDescription; }
            set { this.tabHome.ContentDescription = value; }
        }
    }
}
