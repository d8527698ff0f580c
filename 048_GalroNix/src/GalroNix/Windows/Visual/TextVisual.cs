/*
 * Defines text visuals: a base that holds a Text string, and SimpleTextVisual, which draws either
 * that stored Text or a string from the caller with TextRenderer, using its own color, font and
 * format fields. It also offers a static GDI+ DrawString helper.
 */
using System.Drawing;
using System.ComponentModel;
using GalroNix.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Visual
{
	public abstract class TextVisualBase : VisualBase
	{
		private string m_Text;
		[DefaultValue(null)]
		public string Text
		{
			get { return m_Text; }
			set
			{
				if (m_Text == value) 
					return;
				m_Text = value;
			}
		}		
	}

	public class SimpleTextVisual : TextVisualBase, IParameterVisual<string>
	{
		public Color ForeColor;
		public Color BackColor;
		public Font Font;
		public TextFormatFlags FormatFlags;

		public void Paint(Graphics graphics, Rectangle bounds, string text)
		{
			TextRenderer.DrawText(graphics, text, this.Font, bounds,
				this.ForeColor, this.BackColor, this.FormatFlags);
		}

		public override void Paint(Graphics graphics, Rectangle bounds)
		{
			Paint(graphics, bounds, this.Text);
		}

		public static void Paint(Graphics g, Rectangle bounds, string text, Color color, Font font, ContentAlignment alignment  = ContentAlignment.MiddleCenter, Color? backColor = null)
		{
			using (SolidBrush brush = new SolidBrush(color))
			using (StringFormat format = new StringFormat())
			{
				format.Alignment = AlignmentUtils.ConvertToStringHAlign(alignment);
				format.LineAlignment = AlignmentUtils.ConvertToStringVAlign(alignment);
				// The background is filled only for a non-null, non-empty color. It is sized to
				// the measured text wrapped to the bounds width and placed inside bounds with the
				// same alignment as the text.
				if (backColor.HasValue && !backColor.Value.IsEmpty)
				{
					SizeF size = g.MeasureString(text, font, bounds.Width, format);
					Rectangle rectBk = RectangleUtils.GetBounds(bounds, Size.Ceiling(size), alignment);
					g.FillRectangle(backColor.Value, rectBk);
				}
				g.DrawString(text, font, brush, bounds, format);					
			}				
		}
	}


}
