/*
 * Item collection for the quick access toolbar. It takes its owner ribbon from the toolbar passed
 * in, and it caps every item inserted through OnInsert at Compact size.
 */
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Imaging;


namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonQuickAccessToolbarItemCollection : RibbonItemCollection
    {
        RibbonQuickAccessToolbar _ownerToolbar;

        /// <summary>
        /// The toolbar must not be null, because its Owner is read right away to set this
        /// collection's ribbon.
        /// </summary>
        internal RibbonQuickAccessToolbarItemCollection(RibbonQuickAccessToolbar toolbar)
            : base()
        {
            _ownerToolbar = toolbar;
            SetOwner(toolbar.Owner);
        }

        /// <summary>
        /// Gets owner ribbon quick access toolbar.
        /// </summary>
        public RibbonQuickAccessToolbar OwnerToolbar
        {
            get
            {
                return _ownerToolbar;
            }
        }

        protected override void OnInsert(int index, object value)
        {
            // The cast throws for any value that is not a RibbonItem.
            var item = ((RibbonItem) value);
            //// Children of QAT can not be larger than compact
            item.MaxSizeMode = RibbonElementSizeMode.Compact;
            // The size cap is set before the base insert, so the item is already compact when the
            // base collection processes it.
            base.OnInsert(index, value);
        }
    }
}
