/*
 * Gives the button designer its ribbon and item collection: the designed button's owning ribbon
 * and its drop-down items.
 */
using System;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;

namespace GalroNix.Windows.Forms.Ribbons.Design
{
    class RibbonButtonDesigner : RibbonElementWithItemCollectionDesigner
    {
        public override Ribbon Ribbon
        {
            get
            {
                // Null comes back when the designed component is not a RibbonButton, so base
                // designer code must cope with a missing ribbon or collection.
                if (Component is RibbonButton)
                {
                    return (Component as RibbonButton).Owner;
                }
                return null;
            }
        }

        public override RibbonItemCollection Collection
        {
            get
            {
                if (Component is RibbonButton)
                {
                    return (Component as RibbonButton).DropDownItems;
                }
                return null;
            }
        }

        protected override void AddButton(object sender, EventArgs e)
        {
            base.AddButton(sender, e);
        }
    }
}
