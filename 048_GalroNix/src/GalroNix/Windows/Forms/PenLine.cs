/*
 * Line control drawn with a GDI+ pen. It uses either a caller-supplied CustomPen or a pen built
 * from LineColor, LineWidth and DashStyle. LineWidth also drives the control's thickness through
 * RealLineWidth and OnResize. The line runs across the middle of the client area for the current
 * Orientation.
 */
using global::System;
using global::System.Windows.Forms;
using global::System.ComponentModel;
using global::System.Drawing;
using global::System.Drawing.Drawing2D;
using global::GalroNix.Drawing;

namespace GalroNix.Windows.Forms {
	public class PenLine : LineControlBase {
		#region 属性
		private int m_LineWidth = 1;

		[DefaultValue(1)]
		[RefreshProperties(RefreshProperties.All)]
		public int LineWidth {
			get {
				return m_LineWidth;
			}
			set {
				if (m_LineWidth == value)
					return;
				m_LineWidth = value;
				// Re-running OnResize makes the control's thickness follow the new width
				// immediately.
				this.OnResize(null);
			}
		}

		protected override int RealLineWidth {
			// Two extra pixels pad the centered pen. Example: LineWidth 1 gives a 3 px thick
			// control, and LineWidth 4 gives 6 px.
			get { return LineWidth + 2; }
		}

		private Color m_LineColor = SystemColors.ControlDark;

		[Description("")]
		[RefreshProperties(RefreshProperties.All)]
		[DefaultValue(typeof(Color), "ControlDark")]
		public Color LineColor {
			get {
				return m_LineColor;
			}
			set {
				if (m_LineColor == value)
					return;
				m_LineColor = value;
				Invalidate();
			}
		}

		/// <summary>
		/// The default enum value is DashStyle.Solid, which matches the declared DefaultValue.
		/// </summary>
		private DashStyle m_DashStyle;

		[Description("")]
		[RefreshProperties(RefreshProperties.All)]
		[DefaultValue(typeof(DashStyle), "Solid")]
		public DashStyle DashStyle {
			get {
				return m_DashStyle;
			}
			set {
				if (m_DashStyle == value)
					return;
				m_DashStyle = value;
				Invalidate();
			}
		}

		/// <summary>
		/// The reference is stored as given and never disposed here, so the caller owns the pen and
		/// must keep it valid. Changing the pen's own properties does not repaint, because only a
		/// different reference passes the equality check.
		/// </summary>
		private Pen m_CustomPen;

		[RefreshProperties(RefreshProperties.All)]
		[DefaultValue(null)]
		public Pen CustomPen {
			get {
				return m_CustomPen;
			}
			set {
				if (m_CustomPen == value)
					return;
				m_CustomPen = value;
				Invalidate();
			}
		}
		#endregion

		#region 刷新事件
		protected override void OnPaint(PaintEventArgs e) {
			// When a CustomPen is set, LineColor, LineWidth and DashStyle are ignored for drawing,
			// but LineWidth still sets the control's thickness.
			if (CustomPen != null) {
				DrawLine(e.Graphics, CustomPen);
			}
			else {
				// The brush and pen are created and disposed on every paint.
				using (SolidBrush brush = new SolidBrush(LineColor)) {
					using (Pen pen = new Pen(brush, LineWidth)) {
						pen.DashStyle = DashStyle;
						pen.Alignment = PenAlignment.Center;

						DrawLine(e.Graphics, pen);
					}
				}
			}
		}
		#endregion

		protected virtual void DrawLine(Graphics graphics, Pen pen) {
			// The endpoints come from RectangleUtils.GetLocation on ClientRectangle: MiddleLeft to
			// MiddleRight when horizontal, and TopCenter to BottomCenter otherwise.
			if (Orientation == Orientation.Horizontal) {

				Point point1 = RectangleUtils.GetLocation(this.ClientRectangle, ContentAlignment.MiddleLeft);
				Point point2 = RectangleUtils.GetLocation(this.ClientRectangle, ContentAlignment.MiddleRight);

				graphics.DrawLine(pen, point1, point2);
			}
			else {
				Point point1 = RectangleUtils.GetLocation(this.ClientRectangle, ContentAlignment.TopCenter);
				Point point2 = RectangleUtils.GetLocation(this.ClientRectangle, ContentAlignment.BottomCenter);

				graphics.DrawLine(pen, point1, point2);
			}
		}
	}
}
