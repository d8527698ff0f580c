/*
 * A collection editor for collections of EditableItem; the edited type is passed to
 * TypedCollectionEditor.
 */
namespace Editors
{


    using System;


    using GalroNix.ComponentModel.Design;


    public class ItemCollectionEditor : TypedCollectionEditor<EditableItem>{

        public ItemCollectionEditor(Type c):base(c){}
    }
}
