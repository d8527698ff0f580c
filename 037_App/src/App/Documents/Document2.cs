/*
 * Holds a caption, a name and an ordered list of layer items. A bitmap is wrapped in a new item
 * before it is appended; an existing item is appended as given, with no check for duplicates.
 */
namespace App.Documents {
    public class Document2 {
        public string Caption;
        public System.Collections.Generic.List<bl.LayerItem> Brushes = new System.Collections.Generic.List<bl.LayerItem>();
        public string Name;

        internal void AddImageLayer(System.Drawing.Bitmap image) {
            bl.LayerItem item = new bl.LayerItem();
            item.Image = image;
            Brushes.Add(item);
        }

        internal void AddLayer(bl.LayerItem layer) {
            Brushes.Add(layer);
        }
    }
}
