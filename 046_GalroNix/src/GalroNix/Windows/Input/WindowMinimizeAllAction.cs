/*
 * Minimizes each MDI child form of the window that GetCurrWindow() returns. The parent window's
 * own state is not changed.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Input
{
    public class WindowMinimizeAllAction : WindowAction
    {
        #region IAction Members
        protected override void ExecuteTarget()
        {
            foreach (Form f in GetCurrWindow().MdiChildren)
            {
                f.WindowState = FormWindowState.Minimized;
            }
        }
        #endregion
    }
}
