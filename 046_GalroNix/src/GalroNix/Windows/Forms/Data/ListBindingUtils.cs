/*
 * Finds the control that shows a given item by matching control Tag values, or finds the control
 * whose item has left the bound list.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using GalroNix.Windows.Data;

namespace GalroNix.Windows.Forms.Data
{
	public static class ListBindingUtils
	{
		public static Control GetItemToDeleteByTag(this ListBindingBase listBinding, ref object item, IEnumerable controls)
		{
			return GetItemToDeleteByTag(ref item, listBinding.List, controls);
		}
		
		/// <summary>
		/// With a non-null item this is a plain Tag lookup; with a null item it returns the first
		/// control whose non-null Tag is no longer in items, and writes that Tag back through item.
		/// </summary>
		public static Control GetItemToDeleteByTag(ref object item, IList items, IEnumerable controls)
		{
			if (item != null)
			{
				return GetViewItemByTag(item, controls);
			}

			Control result = null;
			foreach (Control control in controls)
			{
				if (control.Tag == null)
					continue;

				if (!items.Contains(control.Tag))
				{
					item = control.Tag;
					result = control;
					break;
				}
			}
			return result;
		}
				
		public static Control GetViewItemByTag(object item, IEnumerable controls)
		{
			Control result = null;
			foreach (Control control in controls)
			{
				// Compares object references, so an equal but distinct item does not match.
				if (control.Tag == item)
				{
					result = control;
					break;
				}
			}
			return result;
		}
	}
}
