/*
 * Builds a dialog with a banner header on top, a filling content panel and a command bar docked at
 * the bottom. The constructor styles the content panel and gives the bottom bar a gradient
 * background and a custom-painted delimiter. SetTitleImage pushes a title and an image into the
 * banner. DisableCommonButton hides the bar's standard buttons.
 */
using System.Windows.Forms;
using System.Drawing;
using GalroNix.Windows.Forms.Ribbons;
using GalroNix.Windows.Forms.Views;

namespace GalroNix.Windows.Forms
{
	public partial class BannerCommandDialog : ViewModelFormCommon
	{
        public BannerCommandDialog()
		{
			InitializeComponent();
            this.panelContent.PaintMetroLine = false;
            this.panelContent.BottomGradientVisible = true;
            this.panelContent.Theme = ContentPanelTheme.White;
            this.panelContent.EnabledGlow = true;
            this.panelContent.EnabledGlowDescendant = true;

            // The bottom bar is handed to RibbonLayoutManager as a gradient-back styleable, so its
            // background follows the ribbon color scheme.
            RibbonLayoutManager.AddControlGradientBackStyleable(commandBottomBar);
            this.commandBottomBar.Paint += new PaintEventHandler(commandBottomBar_Paint);
            this.commandBottomBar.CustomPaintEnabled = true;
        }

        void commandBottomBar_Paint(object sender, PaintEventArgs e)
        {
            // Draws the delimiter across the bar's whole client rectangle each time the bar
            // paints.
            BannerFactory.PaintDelimiter(e.Graphics, this.commandBottomBar.ClientRectangle, false);
        }

        public void SetTitleImage(string p, Bitmap image)
        {
            bannerControl.Title = p;
            bannerControl.Image = image;
        }

        bool m_DisableCommonButton;
        [System.ComponentModel.DefaultValue(false)]
        public bool DisableCommonButton
        {
            get
            {
                return m_DisableCommonButton;
            }
            set
            {
                // Assigning the current value is a no-op, so the bar is not touched again.
                if (m_DisableCommonButton == value)
                    return;

                m_DisableCommonButton = value;
                // Only a change to true alters the bar. A change to false just records the flag,
                // and nothing here shows the buttons again.
                if (value)
                {
                    this.commandBottomBar.UseCloseButton = false;
                    this.commandBottomBar.OKButton.Visible =
                        this.commandBottomBar.CancelButton.Visible = false;
                    commandBottomBar.AutoWireAcceptCancel = false;
                }
            }
        }
    }
}
