/*
 * Ribbon item whose popup is always enabled and which sets __Field_ContentIsChanged on
 * construction. CreateHostControl wraps __Property_RibbonToolStripTextBox in an ElementGroup, and
 * that same object supplies the item's small image. A right mouse release is forwarded to the
 * owning toolbar's events aggregator to show this item's context menu.
 */
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime;
using System.Windows.Forms;
using GalroNix.Drawing;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;
using bp;
using gq;
using n;
using u;

namespace RibbonMenus
{
    public class ToolbarMenuItem : RibbonItem
    {
        public ToolbarMenuItem()
        {
            __Field_ContentIsChanged = true;
        }

        #region Private members

        [System.Runtime.CompilerServices.SpecialName]
        protected override bool IsPopupEnabled()
        {
            return true;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public override bool __n54d4cacd1905a5e1b1abb2ca()
        {
            return false;
        }


        protected override void CreateHostControl()
        {
            __Field_Visualizator = new ElementGroup(__Property_RibbonToolStripTextBox);
        }

        public override Image SmallImage
        {
            get
            {
                // The lookup order is the wrapped object's own Image, then the first visible
                // RibbonItem child with a non-null SmallImage, then the stock edit image.
                Image i = __Property_RibbonToolStripTextBox.Image;

                if (i != null)
                {
                    return i;
                }

                foreach (RibbonElement item in __Property_RibbonToolStripTextBox.Items.VisibleElements)
                {
                    // Elements that are not RibbonItem are skipped, since only RibbonItem exposes
                    // SmallImage.
                    RibbonItem bast = item as RibbonItem;

                    if (bast != null)
                    {
                        i = bast.SmallImage;

                        if (i != null)
                        {
                            return i;
                        }
                    }

                }

                return ImageResources.SmallEditImage();

            }
            set
            {
                base.SmallImage = value;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Base handling runs first, and the context menu opens only for the right button when
            // a toolbar is attached.
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Right && Toolbar != null)
            {
                Toolbar.__Field_EventsAggregator.ShowItemContextMenu(this);
            }
        }

        #endregion
    }
}
