/*
 * A binder that makes the hosted control's container the item's own DropDown, so the item opens it
 * natively. For items other than split buttons, it also opens the container on click.
 */
using System;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.ToolStripServices
{
	/// <summary>
	/// 用于将其他控件绑定到ToolStripDropDownButton上，如树、列表控件。另外一种形式是作为DropDown内部控件。
	/// 从VS中ToolStrip下拉菜单实现分析得出：能够任意添加控件及操作的是Menu样式的ToolStrip，而不是StatusStrip样式的
	/// </summary>
	public class ToolStripMouseDropDownBinder : ToolStripMouseDropBinder
	{
		public override void Bind(Control control, ToolStripDropDownItem item)
		{
			base.Bind(control, item);
			// Replaces any existing DropDown on the item with the container built in base.Bind,
			// which therefore has to run first.
			item.DropDown = dropDownContainer;
			if (!(item is ToolStripSplitButton))
				item.Click += new EventHandler(item_Click);
		}

		private void item_Click(object sender, EventArgs e)
		{
			ShowDropDown();
		}

		public override void ShowDropDown()
		{
			var item = dropDownItem;
			item.ShowDropDown();
		}
	}
}
