/*
 * Minimize button for an MDI child shown in the ribbon. A click minimizes the child form, and the
 * button's small image comes from a shared image grid.
 */
namespace GalroNix.Windows.Forms.Ribbons
{
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using GalroNix.Drawing.Imaging;

    public class RibbonMdiMinimizeButton : RibbonMdiControlButton
    {
        private static Image standardSmallImage;
        /// <summary>
        /// Static, so all instances share one grid built from the resource image with a Size(1, 5)
        /// grid argument.
        /// </summary>
        private static ImageGrid imageGrid = new ImageGrid(Properties.Resources.Office2007_FrameCaptionMinimize13, new Size(1, 5));

        /// <summary>
        /// The base click runs first, and nothing is minimized when no MDI form is attached.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Form mdiForm = base.MdiForm;
            if (mdiForm != null)
            {
                mdiForm.WindowState = FormWindowState.Minimized;
            }
        }

        protected override Image StandardSmallImage
        {
            get
            {
                // The first cell is extracted once and then reused by every instance.
                if (standardSmallImage == null)
                {
                    standardSmallImage = imageGrid[0, 0];
                }
                return standardSmallImage;
            }
        }
    }
}
