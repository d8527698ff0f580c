/*
 * Tells the designer which ribbon and item collection belong to a ribbon item group, so the shared
 * collection designer can edit the group's items.
 */
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

namespace GalroNix.Windows.Forms.Ribbons.Design
{
    class RibbonItemGroupDesigner : RibbonElementWithItemCollectionDesigner
    {
        /// <summary>
        /// Both properties return null when the designed component is not a RibbonItemGroup, rather
        /// than throwing.
        /// </summary>
        public override Ribbon Ribbon { get { return this.Component is RibbonItemGroup ? (this.Component as RibbonItemGroup).Owner : null; } }
        public override GalroNix.Windows.Forms.Ribbons.RibbonItemCollection Collection { get { return this.Component is RibbonItemGroup ? (this.Component as RibbonItemGroup).Items : null; } }
    }
}
