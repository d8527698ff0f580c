/*
 * Tiles the MDI children of the window returned by GetCurrWindow horizontally when the action
 * executes.
 */
using System.Windows.Forms;
using GalroNix.Drawing;
using GalroNix.Windows.Input;
namespace GalroNix.Windows.Input
{
    public class WindowTileHorizontalAction : WindowAction
    {
        protected override void ExecuteTarget()
        {
            Form currWindow = GetCurrWindow();
            currWindow.LayoutMdi(MdiLayout.TileHorizontal);
        }
    }
}
