/*
 * Column view that takes up its whole cell and fills it with solid blue, ignoring the node.
 */
using System.Drawing;
using GalroNix.Windows.Forms.Tree;

namespace App.Rendering.Highlighting
{
	public class SolidBlueNodeView : ColumnBase
	{
		public override Size GetNodeSize(TreeNodeAdv node, NodePaintContext context)
		{
			return context.Bounds.Size;
		}

		public override void DrawNode(TreeNodeAdv node, NodePaintContext context)
		{
			context.Graphics.FillRectangle(Brushes.Blue, context.Bounds);
		}

		public SolidBlueNodeView()
		{
		}
	}
}
