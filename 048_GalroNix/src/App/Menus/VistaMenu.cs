/*
 * Lazily yields only those entries of the menu's Items that also implement the vista menu item
 * interface, skipping every other entry.
 */
using System.ComponentModel;
using System.Windows.Forms;
using lr;
using g;
using js;

namespace App.Menus
{
	/// <summary>
	/// Represents vista menu control.
	/// </summary>
	[DefaultEvent("VistaMenuItemClick")]
	public partial class VistaMenu : System.Windows.Forms.UserControl, IVistaMenu
	{
		System.Collections.Generic.IEnumerable<IVistaMenuItem> GetVistaItems()
		{
			foreach (EditableItem item in Items)
			{
				if (item is IVistaMenuItem)
				{
					IVistaMenuItem vistaItem = item as IVistaMenuItem;
					yield return vistaItem;
				}
			}
		}
	}
}
