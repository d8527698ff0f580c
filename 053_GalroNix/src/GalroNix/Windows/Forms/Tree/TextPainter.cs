using System.Drawing;
using System.Windows.Forms;
using GalroNix.Drawing;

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
			TextFormatFlags flags = format ?? (TextFormatUtils.Convert(alignment) | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
			TextRenderer.DrawText(graphics, text, font, bounds, color, flags);
		}
	}
}
