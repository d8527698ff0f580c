/*
 * Holds a ribbon item collection as a designable component, and extends it into a context menu
 * that shows those items in a dropdown at a screen point. The base class leaves its items unowned;
 * the context menu marks them owned and passes the same collection to its dropdown, which the
 * Ribbon setter later connects to an owning ribbon.
 */
using System.ComponentModel;

namespace GalroNix.Windows.Forms.Ribbons
{
    [DesignerAttribute("GalroNix.Windows.Forms.Ribbons.Design.RibbonItemsComponentDesigner")]
    public class RibbonItemsComponent : System.ComponentModel.Component
    {
        RibbonItemCollection items;
        public RibbonItemsComponent()
        {
            items = new RibbonItemCollection();
            items.IsItemsOwned = false;
        }

        /// <summary>
        /// Content serialization makes the designer write out the collection's items instead of
        /// assigning the property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RibbonItemCollection Items { get { return items; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object Tag { get; set; }
    }

    [DesignerAttribute("GalroNix.Windows.Forms.Ribbons.Design.RibbonItemsComponentDesigner")]
    public class RibbonContextMenuComponent : RibbonItemsComponent
    {

        public RibbonContextMenuComponent()
        {
            this.Items.IsItemsOwned = true;
            // The Ribbon property is still null here, so the dropdown starts without an owner
            // ribbon until the Ribbon setter supplies one.
            dropDown = new RibbonDropDown((RibbonItem)null, this.Items, this.Ribbon);
            dropDown.CloseSelfOnlyOnItemClick = true;
        }
        Ribbon ribbon;
        public Ribbon Ribbon
        {
            get
            {
                return ribbon;
            }
            // Keeps the field, the dropdown's OwnerRibbon and the items' owner on the same ribbon.
            set
            {
                ribbon = value;
                DropDown.OwnerRibbon = value;
                this.Items.SetOwner(value);
            }
        }

        RibbonDropDown dropDown;
        public RibbonDropDown DropDown { get { return dropDown; } }

        public void Show(System.Drawing.Point screenLocation)
        {
            // UpdateAll runs before Show so the dropdown is refreshed each time it opens.
            DropDown.UpdateAll();
            DropDown.Show(screenLocation);
        }

        /// <summary>
        /// The location is in the element's canvas coordinates and is converted to screen
        /// coordinates first.
        /// </summary>
        public void Show(RibbonElement element, System.Drawing.Point location)
        {
            Show(element.Canvas.PointToScreen(location));
        }

        public void Show(System.Windows.Forms.Control control, System.Drawing.Point location)
        {
            Show(control.PointToScreen(location));
        }
    }
}
