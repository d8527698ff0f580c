/*
 * Item collection for a ribbon gallery. When an item is inserted, it is tied to the gallery: the
 * item gets the gallery as its owner item and shares the gallery's canvas. The gallery then sets
 * the item's size mode.
 */
using System.ComponentModel;

namespace GalroNix.Windows.Forms.Ribbons
{
    [Editor("GalroNix.Windows.Forms.Ribbons.Design.RibbonItemCollectionEditor", typeof(System.Drawing.Design.UITypeEditor))]
    public class RibbonGalleryItemCollection : RibbonItemCollection
    {
        /// <summary>
        /// Set once by the internal constructor, so only code in this assembly creates collections
        /// for a gallery.
        /// </summary>
        private RibbonGallery _ownerList;

        internal RibbonGalleryItemCollection(RibbonGallery list)
        {
            this._ownerList = list;
        }

        /// <summary>
        /// Gets the ribbon gallery this collection belongs to.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RibbonGallery OwnerList
        {
            get
            {
                return this._ownerList;
            }
        }

        private void CheckRestrictions(RibbonButton button)
        {
        }

        protected override void OnInsert(int index, object value)
        {
            this.CheckRestrictions(value as RibbonButton);
            base.OnInsert(index, value);
        }

        /// <summary>
        /// Runs after the base insert completes. The owner and canvas are set before the gallery is
        /// asked for a size mode, so the item is already attached to the gallery when its size is
        /// chosen.
        /// </summary>
        protected override void OnInsertComplete(RibbonItem item)
        {
            base.OnInsertComplete(item);
            item.SetOwnerItem(this.OwnerList);
            item.SetCanvas(this.OwnerList.Canvas);
            if (this._ownerList != null)
            {
                this._ownerList.SetItemSizeMode(item);
            }
        }
    }
}
