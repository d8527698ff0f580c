/*
 * Drop-down ribbon item with an arrow and a quick-links drop-down over its source. Its preview
 * image comes from the source or its visible drop-down children, else a default expand image, and
 * a right-click opens the toolbar's context menu for it.
 */
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;

namespace App.Ribbon
{
#pragma warning disable 1591
    public class RibbonImageItem : RibbonDropDownElement
    {
        #region << Constructors >>

        public RibbonImageItem()
        {
            ShowDropDownArrow = true;
        }

        #endregion << Constructors >>

        #region << Methods >>

        protected override bool IsImageOverridden()
        {
            return true;
        }

        public override bool IsImageFixed()
        {
            return false;
        }

        protected override void InitializeHelper()
        {
            DropDown = new RibbonQuickLinksDropDown(Source);
        }

        /// <summary>
        /// Depth-first search: the source's own image wins, then the first visible drop-down child
        /// whose own search yields one.
        /// </summary>
        public override Image FindPreviewImage()
        {
            Image image = Source.Image;
            if (image != null)
                return image;

            foreach (RibbonItem item in Source.Items.VisibleElements)
            {
                RibbonDropDownElement element = item as RibbonDropDownElement;
                if (element != null)
                {
                    image = element.FindPreviewImage();
                    if (image != null)
                        return image;
                }
            }

            // Fallback when nothing above gave an image, including a source with no visible items.
            return defaultImages.Expand;
        }

        public override void ApplyImage(Image image)
        {
            base.ApplyImage(image);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Shown only for the right button and only when a toolbar is attached.
            if (e.Button == MouseButtons.Right && Toolbar != null)
                Toolbar.ContextMenuElement.Show(this);
        }

        #endregion << Methods >>
    }
#pragma warning restore 1591
}
