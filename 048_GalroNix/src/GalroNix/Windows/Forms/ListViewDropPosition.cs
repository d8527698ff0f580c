/*
 * Describes where a drag-and-drop lands in a ListView, as an item plus a position relative to it.
 * It answers three queries (parent, position item, item being hovered over), each both as a
 * ListViewItem and, through ListViewUtils.GetItemByViewItem, as the mapped object.
 */
using GalroNix.Windows.Input;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public struct ListViewDropPosition: IDropPositionProvider
    {
        public ListViewItem Node { get; set; }
        public ViewItemRelativePosition Position { get; set; }

        public ListViewItem GetParent()
        {
            if (Node == null) return null;
            // Only an Inside drop has a parent; Before and After give null.
            if (Position == ViewItemRelativePosition.Inside) return Node;
            return null;
        }

        public object GetParentObject()
        {
            return GetObjectByNode(GetParent());
        }

        public ListViewItem GetPositionNode()
        {
            switch (Position)
            {
                case ViewItemRelativePosition.Inside:
                    return Node;
                case ViewItemRelativePosition.Before:
                    return Node;
                case ViewItemRelativePosition.After:
                    // After is turned into the item that follows Node, so the returned item marks
                    // the insertion point; Before and Inside use Node itself.
                    return ListViewUtils.NextNode(Node);
                default:
                    return null;
            }
        }

        public object GetPositionObject()
        {
            return GetObjectByNode(GetPositionNode());
        }

        public ListViewItem GetOverNode()
        {
            // A null Node still yields null here, because Inside returns Node unchanged.
            if (Position == ViewItemRelativePosition.Inside) return Node;
            return null;
        }

        public object GetOverObject()
        {
            return GetObjectByNode(GetOverNode());
        }

        private object GetObjectByNode(ListViewItem node)
        {
            return ListViewUtils.GetItemByViewItem(node);
        }

        /// <summary>
        /// These interface members return the ListViewItem itself as object, not the mapped object.
        /// </summary>
        object IDropPositionProvider.GetOverNode()
        {
            return GetOverNode();
        }

        object IDropPositionProvider.GetParent()
        {
            return GetParent();
        }

        object IDropPositionProvider.GetPositionNode()
        {
            return GetPositionNode();
        }
    }
}
