using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Annotations;
using CrosshairAnnotations;
using GalroNix.Windows.Forms;
using MagnifierAnnotations;
using TextAnnotations;

namespace i
{
	/// <summary>
	/// A window over the whole screen that shows the screen's picture as it was when the window
	/// opened, with annotations painted over it: a crosshair through the pointer, a magnifier of the
	/// pixels around it and a label with the pointer's position and colour. Escape or the right
	/// mouse button closes it.
	/// </summary>
	public class AnnotationPainter : Form
	{
		protected readonly Bitmap ScreenImage;
		protected readonly List<AnnotationBase> Annotations = new List<AnnotationBase>();
		protected readonly CrosshairAnnotation Crosshair;
		protected readonly MagnifierAnnotation Magnifier;
		protected readonly TextAnnotation Label;

		public AnnotationPainter()
		{
			Rectangle bounds = Screen.PrimaryScreen.Bounds;
			ScreenImage = ScreenUtils.CaptureScreen(bounds);

			FormBorderStyle = FormBorderStyle.None;
			StartPosition = FormStartPosition.Manual;
			Bounds = bounds;
			ShowInTaskbar = false;
			TopMost = true;
			KeyPreview = true;
			DoubleBuffered = true;
			Cursor = Cursors.Cross;

			// Twice the screen, so the crosshair's lines reach every edge wherever the pointer is.
			Crosshair = Add(new CrosshairAnnotation { Size = new Size(bounds.Width * 2, bounds.Height * 2) });
			Magnifier = Add(new MagnifierAnnotation { Image = ScreenImage, ClipSize = new Size(24, 24), Size = new Size(120, 120) });
			Label = Add(new TextAnnotation { Text = string.Empty });
		}

		protected T Add<T>(T annotation) where T : AnnotationBase
		{
			annotation.OwnerForm = this;
			Annotations.Add(annotation);
			return annotation;
		}

		/// <summary>
		/// The label's text for the pointer at the point: its position and the colour under it.
		/// </summary>
		protected virtual string Describe(Point point)
		{
			Color color = ScreenImage.GetPixel(
				Clamp(point.X, ScreenImage.Width - 1), Clamp(point.Y, ScreenImage.Height - 1));
			return string.Format("({0}, {1})\nRGB({2}, {3}, {4})", point.X, point.Y, color.R, color.G, color.B);
		}

		private static int Clamp(int value, int max)
		{
			return value < 0 ? 0 : value > max ? max : value;
		}

		/// <summary>
		/// Moves the crosshair, the magnifier and the label to the pointer.
		/// </summary>
		protected void Follow(Point point)
		{
			Crosshair.Center = point;
			Magnifier.Center = point;
			Label.Text = Describe(point);
			Label.Center = point;
		}

		protected override void OnShown(System.EventArgs e)
		{
			base.OnShown(e);
			Follow(PointToClient(Cursor.Position));
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			Follow(e.Location);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (e.Button == MouseButtons.Right)
			{
				DialogResult = DialogResult.Cancel;
			}
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode == Keys.Escape)
			{
				DialogResult = DialogResult.Cancel;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.DrawImage(ScreenImage, 0, 0, ScreenImage.Width, ScreenImage.Height);
			foreach (AnnotationBase annotation in Annotations)
			{
				annotation.Paint(e.Graphics);
			}
			base.OnPaint(e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				ScreenImage.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Draws a horizontal and a vertical line through the center, across the bounds.
		/// </summary>
		public static void DrawCross(Graphics graphics, Point center, Rectangle bounds, Pen pen)
		{
			graphics.DrawLine(pen, bounds.Left, center.Y, bounds.Right, center.Y);
			graphics.DrawLine(pen, center.X, bounds.Top, center.X, bounds.Bottom);
		}
	}
}
