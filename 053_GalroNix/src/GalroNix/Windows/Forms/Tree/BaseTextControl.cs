using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// A node control that shows its value as a line of text.
	/// </summary>
	public abstract class BaseTextControl : EditableControl
	{
		private const int TextPadding = 4;

		private bool _displayHiddenContentInToolTip = true;
		private StringTrimming _trimming = StringTrimming.EllipsisCharacter;

		[DefaultValue(true)]
		public bool DisplayHiddenContentInToolTip
		{
			get { return _displayHiddenContentInToolTip; }
			set { _displayHiddenContentInToolTip = value; }
		}

		public void SetTrimming(StringTrimming trimming)
		{
			_trimming = trimming;
		}

		/// <summary>
		/// The text shown for the node.
		/// </summary>
		public string GetLabel(TreeNodeAdv node, bool full)
		{
			return FormatLabel(GetValue(node));
		}

		protected virtual string FormatLabel(object value)
		{
			return value == null ? string.Empty : value.ToString();
		}

		public override Size GetNodeSize(TreeNodeAdv node, NodePaintContext context)
		{
			string label = GetLabel(node, false);
			Size size = TextRenderer.MeasureText(label, context.Font, Size.Empty, TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine);
			size.Width += GetLeftMargin() + TextPadding;
			size.Height = Math.Max(size.Height, context.Font.Height);
			return size;
		}

		public override void DrawNode(TreeNodeAdv node, NodePaintContext context)
		{
			// The cell under an open editor is left to the editor.
			if (context.GetCurrentEditorOwner() == this && Parent != null && node == Parent.FocusedNode)
				return;

			Rectangle bounds = GetContentBounds(context);
			Color textColor = context.Enabled ? Parent.ForeColor : SystemColors.GrayText;
			DrawSelectionMode selection = context.GetDrawSelection();
			if (selection == DrawSelectionMode.Active)
			{
				context.Graphics.FillRectangle(SystemBrushes.Highlight, bounds);
				textColor = SystemColors.HighlightText;
			}
			else if (selection == DrawSelectionMode.Inactive)
				context.Graphics.FillRectangle(SystemBrushes.InactiveBorder, bounds);

			TextRenderer.DrawText(context.Graphics, GetLabel(node, false), context.Font, Rectangle.Inflate(bounds, -TextPadding / 2, 0), textColor, GetFormatFlags());

			if (context.IsDrawFocus())
				ControlPaint.DrawFocusRectangle(context.Graphics, bounds);
		}

		private TextFormatFlags GetFormatFlags()
		{
			TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix;
			switch (_trimming)
			{
				case StringTrimming.EllipsisCharacter:
					return flags | TextFormatFlags.EndEllipsis;
				case StringTrimming.EllipsisWord:
					return flags | TextFormatFlags.WordEllipsis;
				case StringTrimming.EllipsisPath:
					return flags | TextFormatFlags.PathEllipsis;
			}
			return flags;
		}
	}
}
