/*
 * Design-time collection editor that creates every new item of the edited collection as a
 * ControlPage, whatever collection type it was built for.
 */
using System;
using System.ComponentModel.Design;

namespace GalroNix.Windows.Forms.Design
{
    public class ManagedPanelCollectionEditor : CollectionEditor
    {
        public ManagedPanelCollectionEditor(Type type)
            : base(type)
        {

        }

        protected override Type CreateCollectionItemType()
        {
            return typeof(ControlPage);
        }
    }
}
