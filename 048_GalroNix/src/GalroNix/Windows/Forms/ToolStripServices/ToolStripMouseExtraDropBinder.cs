/*
 * Drop binder that shows its drop-down container at Point.Empty and, when binding, makes the bound
 * item that container's owner item.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.ToolStripServices
{
	public class ToolStripMouseExtraDropBinder : ToolStripMouseDropBinder
	{
		public override void ShowDropDown()
		{
			dropDownContainer.Location = Point.Empty;
			dropDownContainer.Show();
		}

		public override void Bind(Control control, ToolStripDropDownItem item)
		{
			base.Bind(control, item);
			dropDownContainer.OwnerItem = item;
		}
	}
}
