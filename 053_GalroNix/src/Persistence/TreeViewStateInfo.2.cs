using System.Drawing;

namespace Persistence
{
	public partial class TreeViewStateInfo
	{
		// The row height and the column header height.
		private int ia;
		private int hz;
		private Font Font;
	}
}
