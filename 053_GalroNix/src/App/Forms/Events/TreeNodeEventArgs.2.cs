using GalroNix.Windows.Forms.Tree;

namespace App.Forms.Events
{
	public partial class TreeNodeEventArgs
	{
		private TreeNodeAdv node;
	}
}
