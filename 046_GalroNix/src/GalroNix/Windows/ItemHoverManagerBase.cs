/*
 * Detects a hover by seeing the same item twice in a row. The first IsHover call for an item
 * starts a session and returns false. The next call with that same item returns CheckIsHover,
 * which subclasses can override and which returns true here.
 */
using System;

namespace GalroNix.Windows
{
    public class ItemHoverManagerBase
    {
        public bool IsInSession
        {
            get
            {
                if (previousOverNode == null)
                {
                    return false;
                }

                return true;
            }
        }

        protected object previousOverNode;
        public virtual void Reset()
        {
            previousOverNode = null;
        }

        public virtual void BeginSession(Object currentNode)
        {
            this.previousOverNode = currentNode;
        }

        public virtual bool IsHover(object currentNode)
        {
            if (currentNode == null)
            {
                Reset();
                return false;
            }

            // Compared by reference. Example: IsHover(a) is false, IsHover(a) is true, IsHover(b)
            // is false, and IsHover(null) is false and ends the session.
            if (previousOverNode != currentNode)
            {
                BeginSession(currentNode);
                return false;
            }

            return CheckIsHover();
        }

        protected virtual bool CheckIsHover()
        {
            return true;
        }
    }
}
