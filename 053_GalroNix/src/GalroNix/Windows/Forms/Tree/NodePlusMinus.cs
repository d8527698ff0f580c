using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// The expand/collapse sign before a node that can have children; a click on it toggles the
	/// node.
	/// </summary>
	public class NodePlusMinus : ColumnBase
	{
		private const int SignWidth = 16;
		private const int BoxSize = 8;

		public override Size GetNodeSize(TreeNodeAdv node, NodePaintContext context)
		{
			return new Size(SignWidth, SignWidth);
		}

		/// <summary>
		/// A node never loaded yet may still have children, so it gets a sign too.
		/// </summary>
		private static bool HasSign(TreeNodeAdv node)
		{
			return !node.IsLeaf && (node.Nodes.Count > 0 || !node.IsExpandedOnce);
		}

		public override void DrawNode(TreeNodeAdv node, NodePaintContext context)
		{
			if (!HasSign(node))
				return;
			Rectangle bounds = context.Bounds;
			Rectangle box = new Rectangle(bounds.X + (SignWidth - BoxSize) / 2, bounds.Y + (bounds.Height - BoxSize) / 2, BoxSize, BoxSize);
			Graphics graphics = context.Graphics;
			graphics.FillRectangle(SystemBrushes.Window, box);
			graphics.DrawRectangle(SystemPens.ControlDark, box);
			int middleY = box.Y + BoxSize / 2;
			int middleX = box.X + BoxSize / 2;
			graphics.DrawLine(SystemPens.ControlText, box.X + 2, middleY, box.Right - 2, middleY);
			if (!node.IsExpanded)
				graphics.DrawLine(SystemPens.ControlText, middleX, box.Y + 2, middleX, box.Bottom - 2);
		}

		public override void MouseDown(RowChangeEventArgs args)
		{
			if (args.Button == MouseButtons.Left && HasSign(args.GetNode()))
			{
				args.GetNode().IsExpanded = !args.GetNode().IsExpanded;
				args.SetHandled(true);
			}
		}

		public override void MouseDoubleClick(RowChangeEventArgs args)
		{
			args.SetHandled(true);
		}
	}
}
