/*
 * Design-time collection editor for RibbonItemCollection that reports RibbonButton as its default
 * item type.
 */
using System;

namespace GalroNix.Windows.Forms.Ribbons.Design
{
    public class RibbonItemCollectionEditor : GalroNix.ComponentModel.Design.TypedCollectionEditor<RibbonItem>
    {
        public RibbonItemCollectionEditor()
            : base(typeof(RibbonItemCollection))
        {
        }
        protected override Type DefaultItemType
        {
            get { return typeof(RibbonButton); }
        }
    }
}
