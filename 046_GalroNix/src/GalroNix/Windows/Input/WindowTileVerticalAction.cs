/*
 * Tiles the MDI children of the window returned by GetCurrWindow side by side.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Input
{
    public class WindowTileVerticalAction : WindowAction
    {
        protected override void ExecuteTarget()
        {
            this.GetCurrWindow().LayoutMdi(MdiLayout.TileVertical);
        }
    }
}
