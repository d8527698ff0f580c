/*
 * Node of a doubly linked list holding one object; the constructor sets the back link only.
 */
namespace FoundationLibrary
{
    public class LinkItem
    {
        internal object Item;
        internal LinkItem NextItem;
        internal LinkItem PreviousItem;

        internal LinkItem(object item, LinkItem previousItem)
        {
            Item = item;
            PreviousItem = previousItem;
            NextItem = null;
        }
    }
}
