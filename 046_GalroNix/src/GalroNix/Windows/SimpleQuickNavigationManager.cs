/*
 * Raises Navigated when a key goes down over an item IsHover has already seen, or whenever a key
 * goes up, and ends the hover session after each navigation. Enabled is only stored here.
 */
using System;

namespace GalroNix.Windows
{
    public class SimpleQuickNavigationManager: ItemHoverManagerBase, IQuickNavigationManager
    {
        public event EventHandler Navigated;
        protected void RaiseNavigated()
        {
            if(Navigated != null)
            {
                Navigated(this, EventArgs.Empty);
            }
            // Resetting means the next key down must see its item twice before it navigates.
            Reset();
        }
        public bool NavigateKeyDown(object currentNode)
        {
            if(base.IsHover(currentNode))
            {
                RaiseNavigated();
                return true;
            }

            return false;
        }



        public bool NavigateKeyUp(object currentNode)
        {
            RaiseNavigated();
            return true;
        }


        protected bool enabled;
        public bool Enabled
        {
            get
            {
                return enabled;
            }
            set
            {
                enabled = value;
            }
        }
    }
}
