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

		[DefaultValue(StringTrimming.EllipsisCharacter)]
		public StringTrimming Trimming
		{
			get { return _trimming; }
			set { _trimming = value; }
		}

		/// <summary>
		/// Whether a long text breaks onto more lines of its cell; off, it stays on one line.
		/// </summary>
		[DefaultValue(false)]
		public bool WordWrap { get; set; }

		/// <summary>
		/// The text's colour; the tree's when empty.
		/// </summary>
		public Color ForeColor { get; set; }

		/// <summary>
		/// Space around the text, and whether the tree's incremental search looks at this text.
		/// </summary>
		public Padding Padding { get; set; }

		[DefaultValue(true)]
		public bool IncrementalSearchEnabled { get; set; } = true;

		/// <summary>
		/// Writes the values as text; without one, a value's own text is shown.
		/// </summary>
		[DefaultValue(null)]
		public IFormatProvider Formatter { get; set; }

		/// <summary>
		/// Raised before a node's text is drawn, so a handler can change its colour and font.
		/// </summary>
		public event EventHandler<DisplayHelperBackColorChangedEventArgs> DrawText;

		/// <summary>
		/// The text shown for the node.
		/// </summary>
		public string GetLabel(TreeNodeAdv node, bool full)
		{
			return FormatLabel(GetValue(node));
		}

		protected virtual string FormatLabel(object value)
		{
			if (value == null)
				return string.Empty;
			ICustomFormatter formatter = Formatter == null ? null : Formatter.GetFormat(typeof(ICustomFormatter)) as ICustomFormatter;
			return formatter != null ? formatter.Format(null, value, Formatter) : value.ToString();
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
			Color textColor = context.Enabled ? (ForeColor.IsEmpty ? Parent.ForeColor : ForeColor) : SystemColors.GrayText;
			Font font = context.Font;
			if (DrawText != null)
			{
				var args = new DisplayHelperBackColorChangedEventArgs(node, font, textColor);
				DrawText(this, args);
				font = args.Font;
				textColor = args.TextColor;
			}
			DrawSelectionMode selection = context.GetDrawSelection();
			if (selection == DrawSelectionMode.Active)
			{
				context.Graphics.FillRectangle(SystemBrushes.Highlight, bounds);
				textColor = SystemColors.HighlightText;
			}
			else if (selection == DrawSelectionMode.Inactive)
				context.Graphics.FillRectangle(SystemBrushes.InactiveBorder, bounds);

			TextRenderer.DrawText(context.Graphics, GetLabel(node, false), font, Rectangle.Inflate(bounds, -TextPadding / 2, 0), textColor, GetFormatFlags());

			if (context.IsDrawFocus())
				ControlPaint.DrawFocusRectangle(context.Graphics, bounds);
		}

		private TextFormatFlags GetFormatFlags()
		{
			TextFormatFlags flags = TextFormatFlags.VerticalCenter | (WordWrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine) | TextFormatFlags.NoPrefix;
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

	/// <summary>
	/// The colour and font a node's text is about to be drawn in; a handler may change them.
	/// </summary>
	public class DisplayHelperBackColorChangedEventArgs : EventArgs
	{
		public DisplayHelperBackColorChangedEventArgs(TreeNodeAdv node, Font font, Color textColor)
		{
			Node = node;
			Font = font;
			TextColor = textColor;
		}

		public TreeNodeAdv Node { get; private set; }

		public Font Font { get; set; }

		public Color TextColor { get; set; }
	}
}
