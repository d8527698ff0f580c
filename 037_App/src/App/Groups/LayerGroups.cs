/*
 * Holds one list of shape groups, created with the object. The property has only a getter, so
 * callers can change the list's contents but cannot replace the list.
 */
using GalroNix.Framework.ComponentModel;

namespace App.Groups {
    public class LayerGroups {
        private ItemList<db.ShapeGroup> _groups = new ItemList<db.ShapeGroup>();

        public ItemList<db.ShapeGroup> Groups {
            get { return _groups; }
        }
    }
}
