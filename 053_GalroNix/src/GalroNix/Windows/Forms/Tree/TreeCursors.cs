using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Tree
{
	public static class TreeCursors
	{
		/// <summary>
		/// The cursor over the divider of a zero-width column, from which it can be dragged open.
		/// </summary>
		public static Cursor GetHiddenColumnCursor()
		{
			return Cursors.VSplit;
		}
	}
}
