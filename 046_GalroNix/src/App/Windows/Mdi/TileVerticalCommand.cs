/*
 * Tiles the MDI child windows of the form aib() returns vertically, side by side.
 */
using System.Windows.Forms;

namespace App.Windows.Mdi
{
    public class TileVerticalCommand : t.MdiFormCommandBase
    {
        protected override void Execute()
        {
            aib().LayoutMdi(MdiLayout.TileVertical);
        }
    }
}
