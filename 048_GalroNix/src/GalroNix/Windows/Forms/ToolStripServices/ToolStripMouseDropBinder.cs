/*
 * Hosts an arbitrary control in a custom drop-down and ties it to a tool strip drop-down item, so
 * hovering the item opens it through the subclass's ShowDropDown. CreateDropBinder picks a
 * subclass by item type and calls Bind. Bind must run before any other member, because it creates
 * the container, the host and the item reference they all use. Leaving the item closes the
 * drop-down unless the mouse is over the drop-down itself.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.ToolStripServices
{
	/// <summary>
	/// 鼠标进入菜单项之后自动执行菜单，并且能够阻止执行菜单后面的内容
	/// </summary>
	public abstract class ToolStripMouseDropBinder
	{
		public ExToolStripDropDown dropDownContainer;
		protected ToolStripControlHost controlHost;
		protected ToolStripDropDownItem dropDownItem;

		public virtual void Bind(Control control, ToolStripDropDownItem item)
		{
			controlHost = new ToolStripControlHost(control);
			controlHost.MouseLeave += new EventHandler(controlHost_MouseLeave);//避免离开时立即关闭

			dropDownContainer = new ExToolStripDropDown();
			dropDownContainer.Items.Add(controlHost);
			dropDownItem = item;
			item.MouseHover += new EventHandler(item_MouseHover);
			item.MouseLeave += new EventHandler(item_MouseLeave);

			dropDownContainer.MouseLeave += new EventHandler(dropDownContainer_MouseLeave);
		}

		private void controlHost_MouseLeave(object sender, EventArgs e)
		{
			CheckMousePosition();
		}
		private void dropDownContainer_MouseLeave(object sender, EventArgs e)
		{
			CheckMousePosition();
		}

		public void CheckMousePosition()
		{
		}

		public void DoCheckMousePosition()
		{
			var owner = dropDownContainer.OwnerItem;
			var parent = owner.GetCurrentParent();
			// The owner's Bounds are relative to its parent strip, so they are mapped to screen
			// coordinates before comparing with Control.MousePosition.
			var rect = parent.RectangleToScreen(owner.Bounds);
			if (rect.Contains(Control.MousePosition))
				return;

			if (dropDownContainer.Bounds.Contains(Control.MousePosition))
				return;

			dropDownContainer.Close();
		}

		private void item_MouseLeave(object sender, EventArgs e)
		{
			if (dropDownContainer.Bounds.Contains(Control.MousePosition))
				return;

			dropDownContainer.Close();
		}

		private void item_MouseHover(object sender, EventArgs e)
		{
			ShowDropDown();
		}

		public abstract void ShowDropDown();

		public static ToolStripMouseDropBinder CreateDropBinder(Control control, ToolStripDropDownItem item)
		{
			ToolStripMouseDropBinder binder = null;
			// Only drop-down buttons and split buttons get a binder; any other item type yields
			// null, with nothing bound.
			if (item is ToolStripDropDownButton)
				binder = new ToolStripMouseDropDownBinder();
			else if (item is ToolStripSplitButton)
				binder = new ToolStripMouseExtraDropBinder();

			if (binder != null)
				binder.Bind(control, item);

			return binder;
		}
	}
}
