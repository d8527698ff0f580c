/*
 * Supports keyboard and mouse-hover navigation among ribbon items. The selection helpers step
 * through an item list by arrow or Tab key, wrap at either end, skip items that cannot be
 * selected, and find the item flagged as selected. The hover manager uses two 300 ms UI timers.
 * One delays opening a hovered button's drop-down. The other delays closing a popup left open
 * under the previous item, so a brief pass of the pointer neither opens nor closes menus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalroNix.Framework.Collections;

namespace GalroNix.Windows.Forms.Ribbons
{
    public static class RibbonItemSelectUtils
    {
        /// <summary>
        /// Calls GetNextItem repeatedly until it lands on an item whose CanSelect is true. It stops
        /// early with null when a step returns null, or with currentItem when the walk comes back
        /// to where it started, so a full loop over unselectable items ends on the starting item.
        /// Example: with items A, B (disabled) and C, current item A and the Down key, the walk
        /// reaches B, skips it and returns C.
        /// </summary>
        public static RibbonItem GetItemToSelect(Keys key, IList<RibbonItem> items, RibbonItem currentItem = null)
        {
            RibbonItem itemToSelect = currentItem;
            do
            {
                itemToSelect = GetNextItem(key, items, itemToSelect);
                if (itemToSelect == null)
                {
                    return itemToSelect;
                }
                if (itemToSelect == currentItem)
                {
                    return itemToSelect;
                }
            } while (!itemToSelect.CanSelect);
            return itemToSelect;
        }
        public static RibbonItem GetNextItem(Keys key, IList<RibbonItem> items, RibbonItem currentItem = null)
        {
            switch (key)
            {
                case Keys.Tab:
                case Keys.Right:
                case Keys.Down:
                    // Tab, Right and Down move forward, wrapping from the last item to the first.
                    return items.NextOrFirst(currentItem);
                case Keys.Left:
                case Keys.Up:
                    // When nothing is current, Up or Left starts from the end of the list.
                    if (currentItem == null)
                    {
                        return ListUtils.LastOrDefault(items);
                    }
                    return items.PrevOrLast(currentItem);
                case Keys.Escape:
                    break;
                default:
                    break;
            }
            // Escape and every other key leave the position unchanged.
            return currentItem;
        }
        public static bool IsNavigationKey(Keys key)
        {
            // Return counts as a navigation key here, although GetNextItem does not move on it.
            if (key == Keys.Down
                || key == Keys.Up
                || key == Keys.Left
                || key == Keys.Right
                || key == Keys.Tab
                || key == Keys.Return)
            {
                return true;
            }
            return false;
        }

    }
    public static class RibbonItemUtils
    {
        /// <summary>
        /// Returns the first item whose Selected flag is set. Returns null for a null list or when
        /// no item is selected.
        /// </summary>
        public static RibbonItem GetSelectedItem(IEnumerable<RibbonItem> items)
        {
            if (items == null)
            {
                return null;
            }
            foreach (var item in items)
            {
                if (item.Selected)
                {
                    return item;
                }
            }
            return null;
        }
    }
    public class RibbonItemHoverPopupManager : GalroNix.Framework.DefaultObject<RibbonItemHoverPopupManager>
    {
        /// <summary>
        /// The item the pointer is over, or null once it leaves. The hover tick does nothing while
        /// this is null.
        /// </summary>
        private RibbonItem currentItem;
        public Timer hoverTimer;

        public RibbonItemHoverPopupManager()
        {
            hoverTimer = new Timer();
            hoverTimer.Interval = 300;
            hoverTimer.Tick += new EventHandler(hoverTimer_Tick);

            hideDelayTimer = new Timer();
            hideDelayTimer.Interval = 300;
            hideDelayTimer.Tick += new EventHandler(hideDelayTimer_Tick);
        }
        void hoverTimer_Tick(object sender, EventArgs e)
        {
            // Stopped at once, so each hover opens the drop-down at most one time.
            hoverTimer.Stop();
            if (currentItem == null)
            {
                return;
            }
            // The pending popup is closed before the new drop-down is shown, so the two are not
            // open together.
            CloseThePopupToClose();
            ShowDropDown();
        }
        private void ShowDropDown()
        {
            if (currentItem is RibbonButton)
            {
                (currentItem as RibbonButton).ShowDropDown();
            }
        }
        public Timer hideDelayTimer;
        /// <summary>
        /// The popup due to close when hideDelayTimer fires, unless the pointer returns to its
        /// owner first.
        /// </summary>
        private RibbonPopup popupToClose;
        private void CloseThePopupToClose()
        {
            hideDelayTimer.Stop();
            if (popupToClose == null)
            {
                return;
            }
            if (popupToClose != null)
            {
                RibbonPopupManager.Dismiss(popupToClose, RibbonPopupManager.DismissReason.HoverChanged);
            }
            popupToClose = null;
        }
        public RibbonPopup PopupToClose
        {
            get
            {
                return popupToClose;
            }
            set
            {
                // Assigning the same popup again returns early and does not restart the delay, so
                // the running countdown keeps its time.
                if (popupToClose == value)
                {
                    return;
                }
                popupToClose = value;
                if (popupToClose != null)
                {
                    hideDelayTimer.Start();
                }
                else
                {
                    hideDelayTimer.Stop();
                }
            }
        }
        void hideDelayTimer_Tick(object sender, EventArgs e)
        {
            CloseThePopupToClose();
        }
        public void OnMouseEnter(RibbonItem item)
        {
            // Hover handling is switched off while a design service is active.
            if (RibbonDesignService.Current != null)
            {
                return;
            }
            if (currentItem == item)
            {
                return;
            }
            currentItem = item;
            var popup = IsDropDownVisible(item);
            // Hovering a button whose drop-down is already open cancels that popup's pending
            // close, which keeps it open.
            if (popup != null)
            {
                if (PopupToClose == popup)
                {
                    PopupToClose = null;
                }
                return;
            }
            // Only items inside a drop-down list do two things: schedule the close of that list's
            // open child popup, and start the timer that opens their own drop-down on hover.
            if (item.Canvas is RibbonItemsDropDown)
            {
                this.PopupToClose = RibbonPopupManager.GetChild(item.Canvas as RibbonItemsDropDown);
                if (PopupToClose != null)
                {
                    ElementUtils.InvalidateCanvas(item.Canvas);
                }
                if (CanShowDropDownOnHover(item))
                {
                    hoverTimer.Start();
                }
            }
        }
        private RibbonPopup IsDropDownVisible(RibbonItem item)
        {
            if (item is RibbonButton)
            {
                var button = item as RibbonButton;
                if (button.DropDownVisible)
                {
                    return button.DropDown;
                }
            }
            return null;
        }
        private bool CanShowDropDownOnHover(RibbonItem item)
        {
            if (item is RibbonButton)
            {
                var button = item as RibbonButton;
                if (button.ShouldShowDropDownOnHover)
                {
                    return true;
                }
            }
            return false;
        }
        public void OnMouseLeave(RibbonItem item)
        {
            // A leave from an item other than the current one is ignored, so a late leave arriving
            // after the next enter does nothing. Only the pending open is cancelled; a scheduled
            // popup close still runs.
            if (currentItem != item)
            {
                return;
            }
            currentItem = null;
            hoverTimer.Stop();
        }
    }
}
