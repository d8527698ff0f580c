/*
 * Handles Tab, Enter and Escape for the text box inside a ribbon text box. Tab moves editing to
 * the next editable item, found first among later siblings and then inside later containers of the
 * parent element. Enter raises the owner's text-enter event, and Escape can clear the text. Keys
 * that are not handled go to the base text box.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace GalroNix.Windows.Forms.Ribbons
{
	internal class RibbonInternalTextBox : WHintTextBox
	{
		#region Properties

		/// <summary>
		/// The ribbon text box this control edits for. Tab, Enter and Escape handling all read it,
		/// so it must be set before any key input arrives.
		/// </summary>
		public RibbonTextBox Owner;

		#endregion

		#region FindNextItemToEdit

		/// <summary>
		/// Yields each entry after item, cast to T, or nothing when item is not in the list; for
		/// [a, b, c] and b it yields only c.
		/// </summary>
		public static IEnumerable<T> After<T>(IList items, T item)
		{
			int i = items.IndexOf(item);
			if (i >= 0)
			{
				i = i + 1;
				while (i < items.Count)
				{
					yield return (T)items[i];
					i = i + 1;
				}
			}
		}

		/// <summary>
		/// Searches only one level up: first the later items in currentItem's own collection, then
		/// the items of each later sibling of its owner element that exposes selectable items. The
		/// first IRibbonEditable found wins, and it returns null if there is none.
		/// </summary>
		private IRibbonEditable FindNextItemToEdit(RibbonItem currentItem)
		{
			foreach (RibbonItem item in After(currentItem.OwnerCollection, currentItem))
			{
				if (item is IRibbonEditable)
					return item as IRibbonEditable;
			}

			if (currentItem.OwnerElement != null && currentItem.OwnerElement.OwnerCollection != null)
			{
				foreach (object owner in After<object>(currentItem.OwnerElement.OwnerCollection, currentItem.OwnerElement))
				{
					if (owner is IContainsSelectableRibbonItems)
					{
						foreach (RibbonItem item in ((IContainsSelectableRibbonItems)owner).GetItems())
						{
							if (item is IRibbonEditable)
								return item as IRibbonEditable;
						}
					}
				}
			}
			return null;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.Tab)
			{
				if (!AcceptsTab)
				{
					IRibbonEditable item = FindNextItemToEdit(Owner);
					if (item != null)
					{
						item.StartEdit();
						return false;
					}
				}
			}
			else if ((keyData & Keys.KeyCode) == Keys.Return)
			{
				// Because of the short-circuit, the event is raised only when the box does not
				// accept Return, and Enter is consumed only if the owner reports it as handled.
				if (!AcceptsReturn && Owner.RaiseTextEnterPressed())
					return true;
			}
			else if ((keyData & Keys.KeyCode) == Keys.Escape)
			{
				// Escape is consumed only when the owner asks for clearing; otherwise it reaches
				// the base handler.
				if (Owner.ClearOnEscPressed)
				{
					this.Text = "";
					return true;
				}
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		#endregion

	}
}
