/*
 * Saves and restores a TreeViewAdv's row height, column header height and font on top of the
 * ComponentStateInfo base state. In each direction the base runs first, then these three values
 * follow in the same order, so save and restore stay symmetric.
 */
using System.Drawing;
using GalroNix.Windows;
using GalroNix.Windows.Forms.Tree;

namespace Persistence
{
    public partial class TreeViewStateInfo : ComponentStateInfo<TreeViewAdv>
    {
        public TreeViewStateInfo(TreeViewAdv ctrl)
            : base(ctrl)
        {
        }

        protected override void DoSave(TreeViewAdv ctrl)
        {
            base.DoSave(ctrl);
            ia = ctrl.RowHeight;
            hz = ctrl.ColumnHeaderHeight();
            Font = ctrl.Font;
        }

        protected override void DoRestore(TreeViewAdv ctrl)
        {
            base.DoRestore(ctrl);
            ctrl.RowHeight = ia;
            ctrl.SetColumnHeaderHeight(hz);
            ctrl.Font = Font;
        }
    }
}
