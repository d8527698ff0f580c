/*
 * Saves a TreeViewAdv's boy value, pb() result and font after the base state, and DoRestore writes
 * them back, passing the pb() result to pc.
 */
using System.Windows.Forms;
using GalroNix.Windows;
using GalroNix.Windows.Forms.Tree;

namespace TreeViewState
{
	public partial class TreeViewAdvStateInfo : ComponentStateInfo<TreeViewAdv>
	{
		public TreeViewAdvStateInfo(global::GalroNix.Windows.Forms.Tree.TreeViewAdv e) : base(e)
		{
		}
		protected override void DoSave(global::GalroNix.Windows.Forms.Tree.TreeViewAdv e)
		{			
			base.DoSave(e);
			hw = e.boy;
			hv = e.pb();
			Font = ((Control)e).Font;
		}
		protected override void DoRestore(global::GalroNix.Windows.Forms.Tree.TreeViewAdv e)
		{
			// Base state is restored first, matching the order in DoSave.
			base.DoRestore(e);
			e.boy = hw;
			e.pc(hv);
			((Control)e).Font = Font;
		}
	}
}
