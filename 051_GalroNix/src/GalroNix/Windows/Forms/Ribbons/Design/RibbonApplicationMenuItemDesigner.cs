/*
 * Designer for an application menu item. When the designed component is a RibbonButton, it exposes
 * that button's owner Ribbon, and its DropDownItems as the collection that the base designer
 * edits. Otherwise both are null. It also offers two design-time verbs whose handlers come from
 * the base class.
 */
using System;

using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;


namespace GalroNix.Windows.Forms.Ribbons.Design
{
    internal class RibbonApplicationMenuItemDesigner : RibbonElementWithItemCollectionDesigner
    {
        /// <summary>
        /// Null whenever the component is not a RibbonButton, so base code using this must allow
        /// for that.
        /// </summary>
        public override Ribbon Ribbon
        {
            get
            {
                if (this.Component is RibbonButton)
                {
                    return (this.Component as RibbonButton).Owner;
                }
                return null;
            }
        }

        public override RibbonItemCollection Collection
        {
            get
            {
                if (this.Component is RibbonButton)
                {
                    return (this.Component as RibbonButton).DropDownItems;
                }
                return null;
            }
        }

        /// <summary>
        /// Each verb label is paired with an inherited handler that adds that kind of item to
        /// Collection.
        /// </summary>
        protected override DesignerVerbCollection OnGetVerbs()
        {
            return new DesignerVerbCollection(new DesignerVerb[] 
                {
                    new DesignerVerb("Add DescriptionMenuItem", new EventHandler(this.AddDescriptionMenuItem)),
                    new DesignerVerb("Add Separator", new EventHandler(this.AddSeparator))
                }
                );
        }
    }
}
