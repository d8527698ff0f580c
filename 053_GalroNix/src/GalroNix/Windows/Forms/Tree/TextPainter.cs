using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Tree
{
	public static class TextPainter
	{
		/// <summary>
		/// Draws one line of text aligned in bounds; format, when given, replaces the flags made
		/// from the alignment.
		/// </summary>
		public static void DrawText(Graphics graphics, Rectangle bounds, string text, Color color, Font font, ContentAlignment alignment, TextFormatFlags? format)
		{
			TextFormatFlags flags = format ?? GetFlags(alignment);
			TextRenderer.DrawText(graphics, text, font, bounds, color, flags);
		}

		private static TextFormatFlags GetFlags(ContentAlignment alignment)
		{
			TextFormatFlags flags = TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
			switch (alignment)
			{
				case ContentAlignment.TopCenter:
				case ContentAlignment.MiddleCenter:
				case ContentAlignment.BottomCenter:
					flags |= TextFormatFlags.HorizontalCenter;
					break;
				case ContentAlignment.TopRight:
				case ContentAlignment.MiddleRight:
				case ContentAlignment.BottomRight:
					flags |= TextFormatFlags.Right;
					break;
			}
			switch (alignment)
			{
				case ContentAlignment.MiddleLeft:
				case ContentAlignment.MiddleCenter:
				case ContentAlignment.MiddleRight:
					flags |= TextFormatFlags.VerticalCenter;
					break;
				case ContentAlignment.BottomLeft:
				case ContentAlignment.BottomCenter:
				case ContentAlignment.BottomRight:
					flags |= TextFormatFlags.Bottom;
					break;
			}
			return flags;
		}
	}
}
