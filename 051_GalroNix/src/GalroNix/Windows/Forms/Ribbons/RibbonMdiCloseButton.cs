/*
 * Close button for an MDI child form. It closes the form returned by MdiForm when clicked. Its
 * default small image is cut lazily from a grid built once from a caption-close resource and
 * shared by all instances.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// 表示显示在<see cref="RibbonMdiControlButtonRegion"/>的关闭按钮。
    /// </summary>
    public class RibbonMdiCloseButton : RibbonMdiControlButton
    {
        private static Image standardSmallImage;
        /// <summary>
        /// 当<see cref="RibbonItem.Image"/>为空时返回的标准图像。
        /// </summary>
        protected override Image StandardSmallImage
        {
            get
            {
                // The cell is read once and cached in a static field, so every close button reuses
                // the same Image object.
                if (standardSmallImage == null)
                    standardSmallImage = imageGrid[0, 0];
                return standardSmallImage;
            }
        }

        /// <summary>
        /// 单击时关闭此Form。如果没有MDI窗体，不会执行任何操作。
        /// </summary>
        /// <param name="e">一个<see cref="EventArgs"/>。</param>
        protected override void OnClick(EventArgs e)
        {
            // The base click runs first, so click handlers see the form before it is closed. When
            // MdiForm is null, nothing further happens.
            base.OnClick(e);
            Form form = this.MdiForm;
            if (form != null)
                form.Close();
        }

        /// <summary>
        /// A static field initializer runs before any static member is used, so imageGrid is
        /// already built when the getter above first reads it.
        /// </summary>
        private static GalroNix.Drawing.Imaging.ImageGrid imageGrid =
            new GalroNix.Drawing.Imaging.ImageGrid(Properties.Resources.Office2007_FrameCaptionClose13, new Size(1, 5));
    }
}
