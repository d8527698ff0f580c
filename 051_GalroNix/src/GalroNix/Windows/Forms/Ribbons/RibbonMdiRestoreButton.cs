/*
 * An MDI control button that, after the base click handling, sets the tracked child's WindowState
 * to Normal. Its small image is taken on first use from cell [0, 0] of an ImageGrid built over a
 * caption-restore resource with Size(1, 5). That image is cached in a static field shared by every
 * instance.
 */
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Drawing.Imaging;

namespace GalroNix.Windows.Forms.Ribbons
{

    public class RibbonMdiRestoreButton : RibbonMdiControlButton
    {

        private static Image standardSmallImage;
        protected override Image StandardSmallImage
        {
            get
            {
                if ( standardSmallImage == null )
                {
                    standardSmallImage = imageGrid[0, 0];
                }

                return standardSmallImage;
            }
        }

        protected override void OnClick( System.EventArgs e )
        {
            base.OnClick( e );

            Form mdiForm = this.MdiForm;
            if ( mdiForm != null )
            {
                mdiForm.WindowState = FormWindowState.Normal;
            }
        }


        private static ImageGrid imageGrid = new ImageGrid( Properties.Resources.Office2007_FrameCaptionRestore13, new Size( 1, 5 ) );
    }
}
