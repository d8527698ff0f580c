/*
 * Gives uniform access to the checked state, check-on-click setting and CheckedChanged event of
 * ToolStripButton and ToolStripMenuItem. Neither member is declared on ToolStripItem itself. Each
 * method tests the concrete type and casts; any other item type raises NotSupportedException, so
 * callers should filter items first.
 */
using System;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
	public static class ToolStripItemUtils
	{
		public static bool IsChecked(ToolStripItem item)
		{
			if (item is ToolStripButton)
				return ((ToolStripButton)item).Checked;

			if (item is ToolStripMenuItem)
				return ((ToolStripMenuItem)item).Checked;

			throw new NotSupportedException();
		}

		public static void SetChecked(ToolStripItem item, bool value)
		{
			if (item is ToolStripButton)
				((ToolStripButton)item).Checked = value;
			else if (item is ToolStripMenuItem)
				((ToolStripMenuItem)item).Checked = value;
			else
				throw new NotSupportedException();
		}

		public static void SetCheckOnClick(ToolStripItem item, bool value)
		{
			if (item is ToolStripButton)
				((ToolStripButton)item).CheckOnClick = value;
			else if (item is ToolStripMenuItem)
				((ToolStripMenuItem)item).CheckOnClick = value;
			else
				throw new NotSupportedException();
		}

		public static void AddCheckedChanged(ToolStripItem item, EventHandler handler)
		{
			if (item is ToolStripButton)
			{
				var button = ((ToolStripButton)item);
				// Removing before adding keeps the handler subscribed at most once, so calling
				// this twice with the same item and handler does not make it fire twice.
				button.CheckedChanged -= handler;
				button.CheckedChanged += handler;
			}
			else if (item is ToolStripMenuItem)
			{
				var menuItem = ((ToolStripMenuItem)item);
				menuItem.CheckedChanged -= handler;
				menuItem.CheckedChanged += handler;
			}
			else
				throw new NotSupportedException();
		}

		public static void RemoveCheckedChanged(ToolStripItem item, EventHandler handler)
		{
			if (item is ToolStripButton)
			{
				var button = ((ToolStripButton)item);
				// Removing a handler that was never added leaves the event unchanged.
				button.CheckedChanged -= handler;
			}
			else if (item is ToolStripMenuItem)
			{
				var menuItem = ((ToolStripMenuItem)item);
				menuItem.CheckedChanged -= handler;
			}
			else
				throw new NotSupportedException();
		}
	}
}
