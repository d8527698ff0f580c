using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// A check box cell bound to a bool or CheckState value; a click on the box or Space on the
	/// focused node toggles it.
	/// </summary>
	public class NodeCheckBox : BindableControl
	{
		private const int BoxSize = 13;

		public CheckState GetCheckState(TreeNodeAdv node)
		{
			object value = GetValue(node);
			if (value is CheckState)
				return (CheckState)value;
			if (value is bool && (bool)value)
				return CheckState.Checked;
			return CheckState.Unchecked;
		}

		public void ToggleCheck(TreeNodeAdv node)
		{
			bool check = GetCheckState(node) != CheckState.Checked;
			if (GetValue(node) is CheckState)
				SetValue(node, check ? CheckState.Checked : CheckState.Unchecked);
			else
				SetValue(node, check);
		}

		public override Size GetNodeSize(TreeNodeAdv node, NodePaintContext context)
		{
			return new Size(BoxSize + 4 + GetLeftMargin(), BoxSize);
		}

		public override void DrawNode(TreeNodeAdv node, NodePaintContext context)
		{
			Rectangle box = GetBoxBounds(context.Bounds);
			ButtonState state = ButtonState.Flat;
			CheckState check = GetCheckState(node);
			if (check != CheckState.Unchecked)
				state |= ButtonState.Checked;
			if (!context.Enabled || !BindingInfo.CanSetData)
				state |= ButtonState.Inactive;
			ControlPaint.DrawCheckBox(context.Graphics, box, state);
		}

		private Rectangle GetBoxBounds(Rectangle cell)
		{
			return new Rectangle(cell.X + GetLeftMargin() + 2, cell.Y + (cell.Height - BoxSize) / 2, BoxSize, BoxSize);
		}

		public override void MouseDown(RowChangeEventArgs args)
		{
			if (args.Button != MouseButtons.Left || !BindingInfo.CanSetData)
				return;
			if (GetBoxBounds(args.GetControlBounds()).Contains(args.GetAbsolutePosition()))
			{
				ToggleCheck(args.GetNode());
				args.SetHandled(true);
			}
		}

		public override void MouseDoubleClick(RowChangeEventArgs args)
		{
			if (GetBoxBounds(args.GetControlBounds()).Contains(args.GetAbsolutePosition()))
				args.SetHandled(true);
		}

		public override void KeyDown(KeyEventArgs args)
		{
			if (args.KeyCode == Keys.Space && args.Modifiers == Keys.None && BindingInfo.CanSetData && Parent.FocusedNode != null)
			{
				ToggleCheck(Parent.FocusedNode);
				args.Handled = true;
			}
		}
	}
}
