/*
 * Extension methods that set the check state of ICheckListBox items by index through ItemCount and
 * SetItemChecked. SelectAll and DeselectAll go through every index from 0 to ItemCount - 1.
 * SelectItems checks only the given indexes and can clear all items first. SelectItemsExclusively
 * is that clearing form.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public static class CheckListBoxExtensions
    {
        public static void SelectAll(this ICheckListBox control)
        {
            for (var i = 0; i < control.ItemCount; i++)
            {
                control.SetItemChecked(i, true);
            }
        }

        public static void DeselectAll(this ICheckListBox control)
        {
            for (var i = 0; i < control.ItemCount; i++)
            {
                control.SetItemChecked(i, false);
            }
        }

        public static void SelectItemsExclusively(this ICheckListBox control, IEnumerable<int> indexes)
        {
            SelectItems(control, indexes, true);
        }

        public static void SelectItems(this ICheckListBox control, IEnumerable<int> indexes, bool uncheckOthers = false)
        {
            if (uncheckOthers)
            {
                DeselectAll(control);
            }

            // Indexes are used as given: a duplicate checks the same item again, and none are
            // range-checked here.
            foreach (var index in indexes)
            {
                control.SetItemChecked(index, true);
            }
        }
    }
}
