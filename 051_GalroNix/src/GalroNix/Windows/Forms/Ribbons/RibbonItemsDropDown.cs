/*
 * Base popup for drop-downs that hold ribbon items. It answers mnemonic characters and arrow-key
 * navigation over the items that subclasses return from VisibleElements. The base VisibleElements
 * returns null, so without an override Contains and HasVisibleElements report false and mnemonics
 * report unhandled, while a navigation key is still consumed. Navigation keys reach
 * ProcessKeyNavigation through ProcessCmdKey and OnKeyDown. The currently selected item gets the
 * first chance at the key; Left can close this popup back into a parent drop-down; otherwise the
 * selection moves and the mouse sensor is kept in step.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using GalroNix.Framework.Collections;
namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonItemsDropDown : RibbonPopup
    {
        /// <summary>
        /// Indicates if this drop-down contains the target item.
        /// </summary>
        /// <param name="item">The item to search for.</param>
        /// <returns>Returns whether this dropdown contains the target item.</returns>
        public bool Contains(RibbonItem item)
        {
            var items = this.VisibleElements;
            // Uses LINQ Contains, so the match is by the items' equality over the visible elements
            // only.
            return (items != null) && items.Contains(item);
        }

        /// <summary>
        /// Gets the items which is visible and to be searched for mnemonic keys. 
        /// </summary>
        public virtual IEnumerable<RibbonItem> VisibleElements
        {
            get
            {
                return null;
            }
        }

        public virtual bool HasVisibleElements
        {
            get
            {
                var items = this.VisibleElements;
                if (items == null)
                {
                    return false;
                }

                return items.HasItem();
            }
        }

        /// <summary>
        /// Called by RibbonWrappedDropDown.ProcessMnemonic. Items are checked in enumeration order,
        /// and the first one that can be selected and whose VisualText has a matching mnemonic is
        /// clicked; for example, 'p' matches "&amp;Paste", since Control.IsMnemonic ignores case.
        /// </summary>
        protected internal override bool ProcessDropDownMnemonic(char charCode)
        {
            var items = this.VisibleElements;
            if (items == null)
            {
                return false;
            }

            foreach (var item in items)
            {
                if (!item.CanSelect)
                {
                    continue;
                }

                if (Control.IsMnemonic(charCode, item.VisualText))
                {
                    item.PerformClick();
                    return true;
                }
            }

            return false;
        }

        protected override bool ProcessCmdKey(ref Message m, Keys keyData)
        {
            // Handling navigation before the base means arrow keys are consumed here and do not
            // reach the default dialog-key processing.
            if (ProcessKeyNavigation(keyData))
            {
                return true;
            }
            return base.ProcessCmdKey(ref m, keyData);
        }

        protected bool ProcessKeyNavigation(Keys keyData)
        {
            if (!RibbonItemSelectUtils.IsNavigationKey(keyData))
            {
                return false;
            }

            var items = this.VisibleElements;
            if (items == null)
            {
                // A navigation key counts as handled even when there are no items to move between.
                return true;
            }
            // The items are copied into an array so the selection helper can index them by
            // position.
            var array = items.ToArray();
            var highedOne = this.CurrentSelectedItem;

            if (highedOne != null)
            {
                //// If selected item handles navigataion first.
                if (highedOne.ProcessNavigationKey(keyData))
                {
                    return true;
                }
            }

            ////// We are selecting an item in parent popup.
            if (keyData == Keys.Left)
            {
                // Left only closes this popup when its parent popup is also a RibbonItemsDropDown;
                // otherwise Left falls through to the normal next-item search.
                var parent = RibbonPopupManager.GetParent(this);
                if (parent is RibbonItemsDropDown)
                {
                    //// Close this one.
                    RibbonPopupManager.Dismiss(this, RibbonPopupManager.DismissReason.KeyNavigation);
                    //// We are going into ribbon items drop down, other panels are untested.
                    if(parent != null)
                    {
                        parent.Focus();
                    }

                    return true;
                }
            }

            //// Find next item 
            var nextSelectedItem = RibbonItemSelectUtils.GetItemToSelect(keyData, array, highedOne);
            // The old item is deselected only when the selection actually changes, so a key that
            // keeps the same item does not flicker its state.
            if (highedOne != nextSelectedItem)
            {
                if (highedOne != null)
                {
                    highedOne.SetSelected(false);
                }
            }

            if (nextSelectedItem != null)
            {
                nextSelectedItem.Select();
            }


            // Copies the keyboard selection into the mouse sensor, which may also set it to null,
            // so hover state and keyboard state agree.
            if (this is IRibbonMouseSensorCanvas)
            {
                var rt = ((IRibbonMouseSensorCanvas)this).Sensor;
                if (rt != null)
                {

                    rt.SelectedItem = nextSelectedItem;
                }
            }


            // Every navigation key ends here as handled, even when no next item was found.
            return true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Runs after the base KeyDown handlers, and its return value is ignored.
            this.ProcessKeyNavigation(e.KeyData);
        }

        /// <summary>
        /// Gets the current selected item.
        /// </summary>
        public virtual RibbonItem CurrentSelectedItem
        {
            get
            {
                return RibbonItemUtils.GetSelectedItem(this.VisibleElements);
            }
        }
    }
}
