/*
 * Designer for a ribbon group that gives the shared item-collection designer base the group's
 * owning ribbon and its item list. When the designed component is not a RibbonGroup, both
 * properties return null.
 */
namespace GalroNix.Windows.Forms.Ribbons.Design
{
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using GalroNix.Windows.Forms;
    using GalroNix.Windows.Forms.Ribbons;
    using GalroNix.Windows.Forms.Ribbons.Design;

    internal class RibbonGroupDesigner : RibbonElementWithItemCollectionDesigner
    {
        public override Ribbon Ribbon
        {
            get
            {
                if ((this.Component is RibbonGroup))
                {
                    return (this.Component as RibbonGroup).Owner;
                }
                return null;
            }
        }

        /// <summary>
        /// Supplies the group's Items to the base designer, so design-time item edits change that
        /// group directly.
        /// </summary>
        public override RibbonItemCollection Collection
        {
            get
            {
                if ((this.Component is RibbonGroup))
                {
                    return (this.Component as RibbonGroup).Items;
                }
                return null;
            }
        }
    }
}
