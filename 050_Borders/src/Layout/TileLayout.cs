/*
 * A TableLayoutPanel subclass that adds no behaviour of its own.
 */
using System.Windows.Forms;

namespace Layout
{
	public   class TileLayout:System.Windows.Forms.TableLayoutPanel
	{
		#region Constructors
		public TileLayout()
		{
		}
		#endregion
	}
}
