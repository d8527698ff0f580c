using System.ComponentModel;
using System.Drawing;

using GalroNix.Windows.Forms.Ribbons;

namespace App.Tabs
{
    public partial class MainRibbon : Ribbon
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MainRibbon"/> class.
        /// </summary>
        public MainRibbon()
        {
            // The ribbon holds a single tab created here; Image, Title and Description all read
            // and write that tab's header.
            mainTab = new RibbonTab();
            mainTab.Text = ColorPalette.MainTabText();
            Tabs.Add(mainTab);

            // The ribbon sits inside the window with the quick access toolbar and caption bar
            // hidden.
            windowMode = RibbonWindowMode.InsideWindow;
            quickAccessToolbar.Visible = false;
            captionBarVisible = false;
        }

        #region Properties

        /// <summary>
        /// Gets or sets the image.
        /// </summary>
        /// <value>The image.</value>
        [DefaultValue(null)]
        public Bitmap Image
        {
            // The image is stored on the tab header, so reading it returns whatever the tab holds.
            get
            {
                return mainTab.HeaderImage;
            }
            set
            {
                mainTab.HeaderImage = value;
            }
        }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        [DefaultValue(null)]
        public string Title
        {
            get
            {
                return mainTab.HeaderTitle;
            }
            set
            {
                mainTab.HeaderTitle = value;
            }
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        [DefaultValue(null)]
        public string Description
        {
            get
            {
                return mainTab.HeaderDescription;
            }
            set
            {
                mainTab.HeaderDescription = value;
            }
        }

        #endregion
    }
}
