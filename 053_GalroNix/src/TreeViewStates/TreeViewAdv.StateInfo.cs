/*
 * Captures a TreeViewAdv's mode, select text and font along with the base component state, and
 * writes them back to a tree view on restore.
 */
using System.Windows.Forms;
using System.Drawing;

using GalroNix.Windows;
using GalroNix.Windows.Forms.Tree;

namespace TreeViewStates
{
	public partial class TreeViewAdvState: ComponentStateInfo<TreeViewAdv>
	{
		public TreeViewAdvState(TreeViewAdv tv)
			: base(tv)
		{
		}

		protected override void DoSave(TreeViewAdv tv)
		{
			base.DoSave(tv);
			
			mode = tv.Mode;
			selectText = tv.SelectText;
			Font = tv.Font;
		}

		protected override void DoRestore(TreeViewAdv tv)
		{
			// Base state is restored before these three properties, in the same order DoSave
			// captured them.
			base.DoRestore(tv);
			
			tv.Mode = mode;
			tv.SelectText = selectText;
			tv.Font = Font;
		}
	}
}
