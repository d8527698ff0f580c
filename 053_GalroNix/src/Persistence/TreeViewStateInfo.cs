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

        /// <summary>
        /// Calls the base method first, then copies the control's own state.
        /// </summary>
        protected override void DoSave(TreeViewAdv ctrl)
        {
            base.DoSave(ctrl);
            ia = ctrl.bsx;
            hz = ctrl.aaf();
            Font = ctrl.Font;
        }

        /// <summary>
        /// Writes back the values in the same order DoSave read them.
        /// </summary>
        protected override void DoRestore(TreeViewAdv ctrl)
        {
            base.DoRestore(ctrl);
            ctrl.bsx = ia;
            ctrl.aag(hz);
            ctrl.Font = Font;
        }
    }
}
