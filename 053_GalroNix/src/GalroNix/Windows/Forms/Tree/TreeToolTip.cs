using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// The tooltip of a tree's cells and column headers.
	/// </summary>
	public class TreeToolTip : ToolTip
	{
		public TreeToolTip()
		{
			InitialDelay = 500;
			ReshowDelay = 100;
			ShowAlways = true;
		}
	}
}
