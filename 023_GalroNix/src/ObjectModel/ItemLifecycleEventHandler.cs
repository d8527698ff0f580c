/*
 * Delegates for an item's change, begin-update and end-update; the end-update delegate carries
 * only the item.
 */
namespace GalroNix.ObjectModel
{
    public delegate void ItemChangeHandler(DomainItemBase item, string changeType);
    public delegate void ItemBeginUpdateHandler(DomainItemBase item, string name);
    public delegate void ItemEndUpdateHandler(DomainItemBase item);
}
