/*
 * Connects a ToolStripTreeModelBinder target to command invocation: attaching a target subscribes
 * to its leaf-item clicks, each click calls InvokeObjectCommand with the binder and the clicked
 * item, and detaching removes that subscription.
 */
using System;
using GalroNix.Windows.Input;
using System.Windows.Forms;
using GalroNix.Framework.ComponentModel;
using GalroNix.Framework;
namespace GalroNix.Windows.Forms
{
	[CommandBinderSupport(typeof(ToolStripTreeModelBinder))]
	public class ToolStripBinderCommandBinder : GenericVisualCommandBinderBase<ToolStripTreeModelBinder>
	{
		protected override void AddTargetHandler(object target)
		{
			base.AddTargetHandler(target);
			ToolStripTreeModelBinder x = (ToolStripTreeModelBinder)target;
			x.LeafItemClick += new EventHandler<ItemEventArgs>(ToolStripBinderCommandBinder_LeafItemClicked);
		}

		void ToolStripBinderCommandBinder_LeafItemClicked(object sender, ItemEventArgs e)
		{
			InvokeObjectCommand(sender, e.Item);
		}

		protected override void RemoveTargetHandler(object target)
		{
			base.RemoveTargetHandler(target);
			ToolStripTreeModelBinder x = (ToolStripTreeModelBinder)target;
			// A newly created delegate still unsubscribes, because delegates for the same method
			// and instance compare equal.
			x.LeafItemClick -= new EventHandler<ItemEventArgs>(ToolStripBinderCommandBinder_LeafItemClicked);
		}
	}
}
