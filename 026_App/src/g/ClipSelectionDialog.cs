using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DrawOperations;
using GalroNix.Drawing;
using GalroNix.WeClip.PresentationCore;
using i;
using RectangleAnnotations;

namespace g
{
	/// <summary>
	/// Clips a region of the screen: drag over the screen's picture to select the region, then
	/// annotate it with the drawing tools (rectangle, ellipse, arrow, line, text) and take it with
	/// OK, Enter or a double click. Dragging again with no tool chosen selects anew; Escape or the
	/// right mouse button cancels.
	/// </summary>
	public class ClipSelectionDialog : AnnotationPainter
	{
		private readonly RectangleAnnotation selection;
		private readonly List<DrawOperation> operations = new List<DrawOperation>();
		private readonly ToolStrip drawTools = new ToolStrip();
		private readonly Dictionary<DrawStyle, ToolStripButton> styleButtons = new Dictionary<DrawStyle, ToolStripButton>();
		private DrawOperation drawing;
		private TextBox textBox;
		private Point anchor;
		private bool selecting;

		public ClipSelectionDialog()
		{
			selection = new RectangleAnnotation { OwnerForm = this };

			drawTools.GripStyle = ToolStripGripStyle.Hidden;
			drawTools.Dock = DockStyle.None;
			drawTools.AutoSize = true;
			drawTools.Visible = false;
			foreach (DrawStyle style in new[] { DrawStyle.Rectangle, DrawStyle.Ellipse, DrawStyle.Arrow, DrawStyle.Line, DrawStyle.Text })
			{
				DrawStyle chosen = style;
				ToolStripButton button = new ToolStripButton(style.ToString()) { CheckOnClick = true };
				button.Click += (sender, e) => DrawStyle = button.Checked ? chosen : DrawStyle.None;
				styleButtons.Add(style, button);
				drawTools.Items.Add(button);
			}
			drawTools.Items.Add(new ToolStripSeparator());
			drawTools.Items.Add("Undo", null, (sender, e) => Undo());
			drawTools.Items.Add("Cancel", null, (sender, e) => DialogResult = DialogResult.Cancel);
			drawTools.Items.Add("OK", null, (sender, e) => Accept());
			Controls.Add(drawTools);
		}

		/// <summary>
		/// The clipped region with its annotations, once the dialog is closed with OK.
		/// </summary>
		public Image Image { get; private set; }

		/// <summary>
		/// The selected region, in screen picture coordinates.
		/// </summary>
		public Rectangle Selection
		{
			get { return selection.Bounds; }
		}

		private DrawStyle drawStyle;

		/// <summary>
		/// The drawing tool in use; None draws nothing, and a drag then selects a region anew.
		/// </summary>
		public DrawStyle DrawStyle
		{
			get { return drawStyle; }
			set
			{
				drawStyle = value;
				foreach (KeyValuePair<DrawStyle, ToolStripButton> pair in styleButtons)
					pair.Value.Checked = pair.Key == value;
			}
		}

		public Color DrawColor = Color.Red;

		public float PenWidth = 2;

		/// <summary>
		/// Where the drawing tools stand: None before a region is selected, then below the
		/// region, above it where there is no room below, or inside it at its bottom.
		/// </summary>
		public DrawToolsDockStyle DrawToolsDock { get; private set; }

		/// <summary>
		/// Adds an annotation to the region: a Rectangle for rectangles and ellipses, two Points
		/// for lines and arrows, a KeyValuePair of Point and string for text.
		/// </summary>
		public void Draw(DrawStyle style, object data)
		{
			// OperateType shares DrawStyle's names, not its numbers.
			OperateType type = (OperateType)Enum.Parse(typeof(OperateType), "Draw" + style);
			operations.Add(new DrawOperation(type, DrawColor, data, PenWidth));
			Invalidate();
		}

		public void Undo()
		{
			if (operations.Count == 0) return;
			operations.RemoveAt(operations.Count - 1);
			Invalidate();
		}

		/// <summary>
		/// Takes the selected region with its annotations and closes the dialog with OK.
		/// </summary>
		public void Accept()
		{
			CommitText();
			Rectangle region = Rectangle.Intersect(selection.Bounds, new Rectangle(Point.Empty, ScreenImage.Size));
			if (region.Width <= 0 || region.Height <= 0) return;

			Bitmap image = new Bitmap(region.Width, region.Height);
			using (Graphics graphics = Graphics.FromImage(image))
			{
				graphics.DrawImage(ScreenImage, new Rectangle(Point.Empty, region.Size), region, GraphicsUnit.Pixel);
				graphics.TranslateTransform(-region.X, -region.Y);
				PaintOperations(graphics);
			}
			Image = image;
			DialogResult = DialogResult.OK;
		}

		private void EndSelecting()
		{
			selecting = false;
			if (selection.Bounds.Width <= 0 || selection.Bounds.Height <= 0) return;

			Crosshair.Visible = Magnifier.Visible = Label.Visible = false;
			Rectangle region = selection.Bounds;
			Size size = drawTools.PreferredSize;
			int x = Math.Max(0, region.Right - size.Width);
			if (region.Bottom + 4 + size.Height <= ClientSize.Height)
			{
				DrawToolsDock = DrawToolsDockStyle.Bottom;
				drawTools.Location = new Point(x, region.Bottom + 4);
			}
			else if (region.Top - 4 - size.Height >= 0)
			{
				DrawToolsDock = DrawToolsDockStyle.Top;
				drawTools.Location = new Point(x, region.Top - 4 - size.Height);
			}
			else
			{
				DrawToolsDock = DrawToolsDockStyle.BottomUp;
				drawTools.Location = new Point(x, region.Bottom - 4 - size.Height);
			}
			drawTools.Visible = true;
		}

		private void StartSelecting(Point point)
		{
			CommitText();
			operations.Clear();
			drawTools.Visible = false;
			DrawToolsDock = DrawToolsDockStyle.None;
			Crosshair.Visible = Magnifier.Visible = Label.Visible = true;
			anchor = point;
			selecting = true;
			selection.Bounds = new Rectangle(point, Size.Empty);
			Invalidate();
		}

		protected override string Describe(Point point)
		{
			if (!selecting) return base.Describe(point);
			return string.Format("{0} × {1}", selection.Bounds.Width, selection.Bounds.Height);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Button != MouseButtons.Left) return;

			CommitText();
			if (DrawToolsDock != DrawToolsDockStyle.None && DrawStyle != DrawStyle.None && selection.Bounds.Contains(e.Location))
			{
				if (DrawStyle == DrawStyle.Text)
				{
					textBox = new TextBox { Location = e.Location, Width = 160, ForeColor = DrawColor };
					textBox.KeyDown += (sender, args) => { if (args.KeyCode == Keys.Enter) CommitText(); };
					Controls.Add(textBox);
					textBox.Focus();
					return;
				}
				anchor = e.Location;
				OperateType type = (OperateType)Enum.Parse(typeof(OperateType), "Draw" + DrawStyle);
				drawing = new DrawOperation(type, DrawColor, ShapeData(DrawStyle, anchor, e.Location), PenWidth);
				return;
			}
			StartSelecting(e.Location);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (selecting)
			{
				selection.Bounds = RectangleUtils.PointsToRectangle(anchor, e.Location);
			}
			if (DrawToolsDock == DrawToolsDockStyle.None)
			{
				base.OnMouseMove(e);
			}
			if (drawing != null)
			{
				drawing.Data = ShapeData(DrawStyle, anchor, e.Location);
				Invalidate();
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (e.Button != MouseButtons.Left) return;
			if (selecting)
			{
				EndSelecting();
			}
			else if (drawing != null)
			{
				Draw(DrawStyle, drawing.Data);
				drawing = null;
			}
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			if (e.Button == MouseButtons.Left && DrawStyle == DrawStyle.None && selection.Bounds.Contains(e.Location))
			{
				Accept();
			}
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode == Keys.Enter && textBox == null && DrawToolsDock != DrawToolsDockStyle.None)
			{
				Accept();
			}
		}

		private void CommitText()
		{
			if (textBox == null) return;
			TextBox box = textBox;
			textBox = null;
			if (box.Text.Length > 0)
			{
				Draw(DrawStyle.Text, new KeyValuePair<Point, string>(box.Location, box.Text));
			}
			Controls.Remove(box);
			box.Dispose();
		}

		private static object ShapeData(DrawStyle style, Point from, Point to)
		{
			if (style == DrawStyle.Rectangle || style == DrawStyle.Ellipse)
				return RectangleUtils.PointsToRectangle(from, to);
			return new[] { from, to };
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (selection.Bounds.Width > 0 && selection.Bounds.Height > 0)
			{
				selection.Paint(e.Graphics);
			}
			PaintOperations(e.Graphics);
		}

		private void PaintOperations(Graphics graphics)
		{
			List<DrawOperation> all = new List<DrawOperation>(operations);
			if (drawing != null) all.Add(drawing);

			graphics.SmoothingMode = SmoothingMode.AntiAlias;
			foreach (DrawOperation operation in all)
			{
				using (Pen pen = operation.CreatePen())
				{
					switch (operation.Type)
					{
						case OperateType.DrawRectangle:
							graphics.DrawRectangle(pen, (Rectangle)operation.Data);
							break;
						case OperateType.DrawEllipse:
							graphics.DrawEllipse(pen, (Rectangle)operation.Data);
							break;
						case OperateType.DrawArrow:
							pen.CustomEndCap = new AdjustableArrowCap(4, 4);
							goto case OperateType.DrawLine;
						case OperateType.DrawLine:
							Point[] line = (Point[])operation.Data;
							graphics.DrawLine(pen, line[0], line[1]);
							break;
						case OperateType.DrawText:
							KeyValuePair<Point, string> text = (KeyValuePair<Point, string>)operation.Data;
							using (SolidBrush brush = new SolidBrush(operation.Color))
							{
								graphics.DrawString(text.Value, Font, brush, text.Key);
							}
							break;
					}
				}
			}
			graphics.SmoothingMode = SmoothingMode.None;
		}
	}
}
