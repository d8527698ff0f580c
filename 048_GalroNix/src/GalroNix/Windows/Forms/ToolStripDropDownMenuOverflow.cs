using System;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
	/// <summary>
	/// Overflow item dropdown menu
	/// </summary>
	public class ToolStripDropDownMenuOverflow : ToolStripDropDownMenu
	{
		/// <summary>
		/// Initializes new instance of <see cref="ToolStripDropDownMenuOverflow"/>
		/// </summary>
		/// <param name="ownerItem">Owner item</param>
		public ToolStripDropDownMenuOverflow(ToolStripDropDownItem ownerItem)
		{
			// OwnerItem must be set before ParentToolStrip is read, because that property resolves
			// the strip through OwnerItem; with no current parent it is null and the subscription
			// below throws.
			OwnerItem = ownerItem;
			ParentToolStrip.LayoutCompleted += ParentToolStrip_LayoutCompleted;
			OwnerItem.DropDownOpening += OwnerItem_DropDownOpening;
		}
		private void OwnerItem_DropDownOpening(object sender, EventArgs e)
		{
			// The menu is rebuilt only after a layout pass has marked it stale, so repeated
			// openings without layout changes reuse the same menu items.
			if (itemsInvalidated)
			{
				//re-init all buttons
				itemsInvalidated = false;
				Items.Clear();
				foreach (ToolStripItem overflowItem in ParentToolStrip.Items)
				{
					if (overflowItem.IsOnOverflow)
					{
						// Each hidden button gets a new menu item copying its image and text;
						// later changes to the button are not seen until the next rebuild.
						ToolStripMenuItem item = new ToolStripMenuItem();
						item.Image = overflowItem.Image;
						item.Text = overflowItem.Text;
						AssignMenuItem(item, overflowItem);
						Items.Add(item);
					}
				}
			}
		}
		/// <summary>
		/// Binds menu item to parent item
		/// </summary>
		/// <param name="menuItem">Overflow menu</param>
		/// <param name="item">Parent item</param>
		protected virtual void AssignMenuItem(ToolStripMenuItem menuItem, ToolStripItem item)
		{
			// The source button rides in Tag so the shared click handler can find it without a
			// lookup table.
			menuItem.Tag = item;
			menuItem.Click += menuItem_Click;
		}
		private void menuItem_Click(object sender, EventArgs e)
		{
			// The as-cast leaves a null item when Tag was replaced by something other than a
			// ToolStripItem, and the click is then ignored.
			ToolStripItem item = ((ToolStripMenuItem)sender).Tag as ToolStripItem;
			if (item != null)
				item.PerformClick();
		}

		/// <summary>
		/// Parent tool strip layout has been changed
		/// </summary>
		private void ParentToolStrip_LayoutCompleted(object sender, EventArgs e)
		{
			itemsInvalidated = true;
			// Reattach DropDowns
			foreach (ToolStripItem item in ParentToolStrip.Items)
			{
				// Only buttons still on the strip are touched; a dropdown whose OwnerItem no
				// longer points back at its button gets it restored here.
				if (!item.IsOnOverflow)
				{
					ToolStripDropDownItem drop = item as ToolStripDropDownItem;
					if (drop != null && drop.DropDown != null && drop.DropDown.OwnerItem != drop)
						drop.DropDown.OwnerItem = drop;
				}
			}
		}
		/// <summary>
		/// Parent tool strip
		/// </summary>
		public ToolStrip ParentToolStrip
		{ 
			get 
			{
				if (OwnerItem != null)
					return OwnerItem.GetCurrentParent();
				return null;
			}
		}

		/// <summary>
		/// Owner overflow item
		/// </summary>
		public ToolStripDropDownItem OwnerItem { get; set; }
		protected bool itemsInvalidated = true;
	}

	/// <summary>
	/// Constants for GroupBox
	/// </summary>
	public class GroupBoxConstants
	{
		/// <summary>
		/// Constant determines the rotation of portions of circle, traced by a lines collection
		/// </summary>
		public const int SweepAngle = 90;

		/// <summary>
		/// Minimal height of control
		/// </summary>
		public const int MinControlHeight = 32;

		/// <summary>
		/// Minimal width of control
		/// </summary>
		public const int MinControlWidth = 96;
	}
}
